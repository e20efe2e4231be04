/*
 * Page model for the fire section's index page, where GET does nothing.
 */
namespace Zalvotia.Ics.Fire.Web.Pages.Fire;

public class IndexModel : FirePageModel
{
    public void OnGet()
    {

    }
}
