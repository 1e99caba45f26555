/*
 * View model that adds two link strings and a language code to the module model.
 */
using GALREVAN.Framework.MvcModules;

namespace GALREVAN.PortalModules.UiLanguageSwitcher.Models;

public class UiLanguageSwitcherViewModel : ModuleViewModel
{
    public string LinkVietnamese { get; set; }
    public string LinkEnglish { get; set; }
    public string LanguageCode { get; set; }
}
