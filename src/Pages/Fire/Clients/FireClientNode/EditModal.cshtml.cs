/*
 * Backs the edit dialog for one fire client node, keyed by Id from the query on GET and from a
 * hidden field on POST. Unlike the create dialog, it derives from FirePageModel directly, so no
 * parent client is loaded. The node's ClientId comes only from the mapped DTO and the posted
 * hidden field.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClientNode.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClientNode;

public class EditModalModel : FirePageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditFireClientNodeViewModel ViewModel { get; set; }

    private readonly IFireClientNodeAppService _service;

    public EditModalModel(IFireClientNodeAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<FireClientNodeDto, CreateEditFireClientNodeViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditFireClientNodeViewModel, CreateUpdateFireClientNodeDto>(ViewModel);
        // The Id bound from the hidden field, not anything inside the form, selects which node is
        // updated.
        await _service.UpdateAsync(Id, dto);
        return NoContent();
    }
}
