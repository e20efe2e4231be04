/*
 * Node list page for one client, limited to signed-in users; it inherits the loading of that
 * client.
 */
using Zalvotia.Ics.Fire.Clients;
using Microsoft.AspNetCore.Authorization;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClientNode;

[Authorize]
public class IndexModel : FireClientNodePageModel
{
    public IndexModel(IFireClientAppService clientAppService) : base(clientAppService)
    {
    }
}
