/*
 * Page model for the fire record list, whose GET does no work.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;
using System.Threading.Tasks;


namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Records.FireRecord;

public class IndexModel : FirePageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
