/*
 * Starts a Razor Pages web app whose container holds one shared instance each of the plugin
 * catalog, portal settings and tenant settings.
 */
using GALREVAN.Framework.Common;
using GALREVAN.PortalModules.Base.Business;
using Weikio.PluginFramework.Abstractions;

// The host's part: registers what the component asks for.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddRazorPages();
builder.Services.AddSingleton<IPluginCatalog, PluginCatalog>();
builder.Services.AddSingleton<IPortalSettingService, PortalSettingService>();
builder.Services.AddSingleton<TenantSettings>();
var app = builder.Build();
app.MapRazorPages();
app.Run();
