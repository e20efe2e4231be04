/*
 * Page model for the fire alert record list, with no server-side work on GET.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;
using System.Threading.Tasks;


namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Records.FireAlertRecord;

public class IndexModel : FirePageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
