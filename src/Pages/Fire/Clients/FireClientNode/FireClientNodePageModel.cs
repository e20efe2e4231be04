/*
 * Base for node pages that need their parent client. ClientId binds from the query on GET or from
 * the form on POST, and OnGetAsync looks up that client. Pages that override OnGetAsync must call
 * the base to get Client filled in.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClientNode;

public abstract class FireClientNodePageModel : FirePageModel
{
    protected readonly IFireClientAppService ClientAppService;

    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid ClientId { get; set; }

    [BindProperty]
    public FireClientDto Client { get; set; }

    public FireClientNodePageModel(IFireClientAppService clientAppService)
    {
        ClientAppService = clientAppService;
    }

    public virtual async Task OnGetAsync()
    {
        Client = await ClientAppService.GetAsync(ClientId);
    }
}
