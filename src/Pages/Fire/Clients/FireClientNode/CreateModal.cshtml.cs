/*
 * Backs the dialog that adds a node under a fire client. On GET, the base class loads the parent
 * client from ClientId. A fresh form is then created with that ClientId, so its hidden field
 * carries the id back. On POST, the bound form is mapped to a create DTO, saved, and answered with
 * 204.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClientNode.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClientNode;

public class CreateModalModel : FireClientNodePageModel
{
    [BindProperty]
    public CreateEditFireClientNodeViewModel ViewModel { get; set; }

    private readonly IFireClientNodeAppService _service;

    public CreateModalModel(IFireClientAppService clientAppService,IFireClientNodeAppService service) : base(clientAppService)
    {
        _service = service;
    }

    public override async Task OnGetAsync()
    {
        // Runs first so that Client is loaded before the form is built.
        await base.OnGetAsync();
        ViewModel = new CreateEditFireClientNodeViewModel();
        ViewModel.ClientId = ClientId;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditFireClientNodeViewModel, CreateUpdateFireClientNodeDto>(ViewModel);
        await _service.CreateAsync(dto);
        return NoContent();
    }
}
