/*
 * Builds and renders the language switcher. It runs the module view model string through the base
 * class's Process step, picks the view path and maps the result onto UiLanguageSwitcherViewModel.
 * It then fills the Vietnamese and English links from the module config's meta fields.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.Common;
using GALREVAN.Framework.MvcModules;

namespace GALREVAN.PortalModules.UiLanguageSwitcher.Components;

using PortalModules.Base.Business;
using Weikio.PluginFramework.Abstractions;
using PortalModules.Base.Helper;
using UiLanguageSwitcher.Models;

public class UiLanguageSwitcherViewComponent : BaseModuleComponent
{
    public UiLanguageSwitcherViewComponent(
        IServiceProvider serviceProvider,
        IPluginCatalog pluginCatalog,
        IPortalSettingService portalSettingService,
        TenantSettings tenantSetting)
        : base(serviceProvider, pluginCatalog, portalSettingService, tenantSetting)
    {
    }

    public override async Task<IViewComponentResult> InvokeAsync(string? moduleViewModel)
    {
        // Process must run first, because the view path, the mapping and both links all read its
        // result.
        var moduleViewModelItem = await Process(moduleViewModel);
        var viewPath = GetViewPath<ModuleViewModel>(moduleViewModelItem, "UiLanguageSwitcher", "UiLanguageSwitcher.cshtml");
        var model = AutoMapperUtils.AutoMap<ModuleViewModel, UiLanguageSwitcherViewModel>(moduleViewModelItem);
        // A null ModuleConfig leaves the link null and skips the helper call, so the view must
        // allow a null link.
        model.LinkVietnamese = moduleViewModelItem.ModuleConfig is { } vietnameseConfig
            ? PortalHelper.GetMetaFieldValue(vietnameseConfig, "LinkVietnamese", "")
            : null;
        // Same pattern as above for the English link.
        model.LinkEnglish = moduleViewModelItem.ModuleConfig is { } englishConfig
            ? PortalHelper.GetMetaFieldValue(englishConfig, "LinkEnglish", "")
            : null;
        return View(viewPath, model);
    }
}
