// Stand-in for the framework's MVC members the Fire pages use; an invalid post answers 400 with the
// validation messages.
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AutoMapper;

namespace Volo.Abp.AspNetCore.Mvc.Localization
{
    /// <summary>
    /// Supplies what the Fire pages use: per-assembly localization resources, application parts
    /// added once, a page base and a text-area type.
    /// </summary>
    public class AbpMvcDataAnnotationsLocalizationOptions
    {
        public Dictionary<Assembly, Type> AssemblyResources { get; } = new();

        public void AddAssemblyResource(Type resourceType, params Assembly[] assemblies)
        {
            foreach (var assembly in assemblies)
            {
                AssemblyResources[assembly] = resourceType;
            }
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc
{
    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (!builder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(p => p.Assembly == assembly))
            {
                builder.AddApplicationPart(assembly);
            }
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages
{
    public abstract class AbpPageModel : PageModel
    {
        protected Type? LocalizationResourceType { get; set; }

        protected Type? ObjectMapperContext { get; set; }

        /// <summary>
        /// With no ObjectMapperContext this stub throws, while the framework falls back to the
        /// default IObjectMapper.
        /// </summary>
        protected IObjectMapper ObjectMapper => (IObjectMapper)HttpContext.RequestServices
            .GetRequiredService(typeof(IObjectMapper<>).MakeGenericType(ObjectMapperContext!));

        protected NoContentResult NoContent() => new();

        public override void OnPageHandlerExecuting(PageHandlerExecutingContext context)
        {
            if (HttpMethods.IsPost(Request.Method) && !ModelState.IsValid)
            {
                context.Result = BadRequest(string.Join("\n",
                    ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage)));
            }
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    public class TextAreaAttribute : DataTypeAttribute
    {
        public TextAreaAttribute() : base(DataType.MultilineText) { }

        public int Rows { get; set; }
    }
}
