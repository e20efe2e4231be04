/*
 * Base page model for the fire pages. It sets FireResource for localization and the FireWebModule
 * context for object mapping.
 */
using Zalvotia.Ics.Fire.Localization;
using Zalvotia.Ics.Fire.Web;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Fire.Web.Pages;

/* Inherit your PageModel classes from this class.
 */
public abstract class FirePageModel : AbpPageModel
{
    protected FirePageModel()
    {
        LocalizationResourceType = typeof(FireResource);
        ObjectMapperContext = typeof(FireWebModule);
    }
}
