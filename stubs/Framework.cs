// Stand-in for the portal framework and Weikio.PluginFramework.
using System.Text.Json;
using GALREVAN.Framework.Common;
using GALREVAN.PortalModules.Base.Business;
using Mapster;
using Microsoft.AspNetCore.Mvc;
using Weikio.PluginFramework.Abstractions;

namespace Weikio.PluginFramework.Abstractions
{
    /// <summary>
    /// Declares no members in this stub, unlike the library's catalog interface, which lists
    /// plugins and needs initializing first.
    /// </summary>
    public interface IPluginCatalog
    {
    }

    public class PluginCatalog : IPluginCatalog
    {
    }
}

namespace GALREVAN.Framework.Common
{
    public class TenantSettings
    {
    }

    public static class AutoMapperUtils
    {
        public static TDestination AutoMap<TSource, TDestination>(TSource source) => source.Adapt<TDestination>();
    }
}

namespace GALREVAN.PortalModules.Base.Business
{
    public interface IPortalSettingService
    {
    }

    public class PortalSettingService : IPortalSettingService
    {
    }
}

namespace GALREVAN.PortalModules.Base.Helper
{
    public static class PortalHelper
    {
        public static string GetMetaFieldValue(Dictionary<string, string> config, string fieldName, string defaultValue) => config.TryGetValue(fieldName, out var value) ? value : defaultValue;
    }
}

namespace GALREVAN.Framework.MvcModules
{
    public class ModuleViewModel
    {
        public Dictionary<string, string> ModuleConfig { get; set; }
    }

    public abstract class BaseModuleComponent : ViewComponent
    {
        protected BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService, TenantSettings tenantSettings)
        {
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

        protected Task<ModuleViewModel> Process(string moduleViewModel) => Task.FromResult(moduleViewModel == null ? new ModuleViewModel() : JsonSerializer.Deserialize<ModuleViewModel>(moduleViewModel));

        protected string GetViewPath<T>(T item, string moduleName, string viewName) => $"~/Views/Shared/Components/{moduleName}/{viewName}";
    }
}
