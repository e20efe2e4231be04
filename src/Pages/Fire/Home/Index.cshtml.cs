/*
 * Home page for signed-in users. Each GET fetches every fire client through the client application
 * service into ClientList for the view to render.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Home;

[Authorize]
public class IndexModel : PageModel
{
    public List<FireClientDto> ClientList;
    private readonly IFireClientAppService _clientAppService;

    public IndexModel(IFireClientAppService clientAppService)
    {
        _clientAppService = clientAppService;
    }

    public async Task OnGetAsync()
    {
        ClientList = await _clientAppService.GetAllListAsync();
    }
}
