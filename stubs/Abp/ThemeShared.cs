// Stand-in for the framework's shared theme module: Razor Pages with data-annotation localisation,
// a 400 answer with the validation messages for an invalid post, and the layout in Pages/Shared.
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;

public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var localization = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
        context.Services.AddLocalization();
        var mvcBuilder = context.Services
            .AddRazorPages(options => options.Conventions.ConfigureFilter(new InvalidPostFilter()))
            .AddDataAnnotationsLocalization(options => options.DataAnnotationLocalizerProvider = (type, factory) =>
                factory.Create(localization.AssemblyResources.GetValueOrDefault(type.Assembly, type)));
        context.Services.ExecutePreConfiguredActions(mvcBuilder);
    }

    private class InvalidPostFilter : IPageFilter
    {
        public void OnPageHandlerSelected(PageHandlerSelectedContext context) { }

        public void OnPageHandlerExecuting(PageHandlerExecutingContext context)
        {
            if (HttpMethods.IsPost(context.HttpContext.Request.Method) && !context.ModelState.IsValid)
            {
                context.Result = new BadRequestObjectResult(string.Join("\n",
                    context.ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage)));
            }
        }

        public void OnPageHandlerExecuted(PageHandlerExecutedContext context) { }
    }
}
