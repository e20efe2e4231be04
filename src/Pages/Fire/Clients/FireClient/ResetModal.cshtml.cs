/*
 * Backs the reset dialog for one fire client and follows the same flow as editing. The Id arrives
 * by query on GET and by hidden field on POST. OnGetAsync fills the form from the stored client,
 * and OnPostAsync sends the whole posted form as an update for that Id, returning 204.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClient.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClient;

public class ResetModalModel : FirePageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditFireClientViewModel ViewModel { get; set; }

    private readonly IFireClientAppService _service;

    public ResetModalModel(IFireClientAppService service)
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
