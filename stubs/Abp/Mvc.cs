// Stand-in for the framework's MVC members the Fire pages use: the data-annotation resource map,
// application parts, the page base class and the text-area attribute.
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AspNetCore.Mvc.Localization
{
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

        protected IObjectMapper ObjectMapper => (IObjectMapper)HttpContext.RequestServices
            .GetRequiredService(typeof(IObjectMapper<>).MakeGenericType(ObjectMapperContext!));

        protected NoContentResult NoContent() => new();
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    /// <summary>Renders the property as a text area (Pages/Shared/EditorTemplates/MultilineText).</summary>
    public class TextAreaAttribute : DataTypeAttribute
    {
        public TextAreaAttribute() : base(DataType.MultilineText) { }

        public int Rows { get; set; } = 2;
    }
}
