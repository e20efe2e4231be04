/*
 * Backs the edit dialog for one fire client, whose Id comes from the query string on GET and from
 * a hidden field on POST. OnGetAsync loads the client and maps it into the form. OnPostAsync maps
 * the posted form to an update DTO, saves it under the same Id, and answers 204 with no body.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClient.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClient;

public class EditModalModel : FirePageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditFireClientViewModel ViewModel { get; set; }

    private readonly IFireClientAppService _service;

    public EditModalModel(IFireClientAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<FireClientDto, CreateEditFireClientViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditFireClientViewModel, CreateUpdateFireClientDto>(ViewModel);
        await _service.UpdateAsync(Id, dto);
        return NoContent();
    }
}
