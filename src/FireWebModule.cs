/*
 * Sets up the fire web layer as an ABP module. Before services are configured, it makes
 * data-annotation messages in this assembly use FireResource and adds the assembly as an MVC
 * application part. It then registers the fire menu and the embedded files, and sets up an
 * AutoMapper-based object mapper whose context is this module.
 */
using Zalvotia.Ics.Fire.Localization;
using Zalvotia.Ics.Fire.Web.Menus;
using Zalvotia.Ics.MessageNumber.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Fire.Web;

/// <summary>
/// ABP configures and starts these modules before this one, so their services and options already
/// exist when the methods below run.
/// </summary>
[DependsOn(
    typeof(FireHttpApiModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)
    )]
[DependsOn(typeof(MessageNumberWebSharedModule))]
public class FireWebModule : AbpModule
{
   /// <summary>
   /// PreConfigure actions run before any module's ConfigureServices, which is when the MVC builder
   /// and localization options are built.
   /// </summary>
   public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(FireResource),
                typeof(FireWebModule).Assembly
            );
        });
        // Adding the part only if it is missing keeps the assembly's pages and controllers from
        // being registered twice.
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(FireWebModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new FireMenuContributor());
        });
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<FireWebModule>();
        });
        // This registers the mapper under the FireWebModule context, which FirePageModel sets as
        // its ObjectMapperContext.
        context.Services.AddAutoMapperObjectMapper<FireWebModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // This loads every Profile in this assembly, including FireWebAutoMapperProfile.
            options.AddMaps<FireWebModule>(validate: true);
        });
        Configure<RazorPagesOptions>(options =>
        {

        });
    }
}
