// Stand-in for the framework's shared theme module; its layout is Pages/Shared/_Layout.cshtml.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;

/// <summary>
/// Adds Razor Pages; validation messages localize through the assembly's registered resource, else
/// the model type.
/// </summary>
public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var localization = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
        context.Services.AddLocalization();
        var mvcBuilder = context.Services.AddRazorPages().AddDataAnnotationsLocalization(options =>
            options.DataAnnotationLocalizerProvider = (type, factory) =>
                factory.Create(localization.AssemblyResources.GetValueOrDefault(type.Assembly, type)));
        context.Services.ExecutePreConfiguredActions(mvcBuilder);
    }
}
