/*
 * Backs the create dialog for a fire client. The posted form binds into ViewModel, is mapped to a
 * create DTO and is passed to the client application service. A successful save answers 204 No
 * Content, with no page body.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClient.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClient;

public class CreateModalModel : FirePageModel
{
    [BindProperty]
    public CreateEditFireClientViewModel ViewModel { get; set; }

    private readonly IFireClientAppService _service;

    public CreateModalModel(IFireClientAppService service)
    {
        _service = service;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditFireClientViewModel, CreateUpdateFireClientDto>(ViewModel);
        await _service.CreateAsync(dto);
        return NoContent();
    }
}
