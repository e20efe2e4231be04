/*
 * Page model for the fire client list; a GET does no server-side loading.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClient
{
    public class IndexModel : FirePageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
