/*
 * Backs a modal that closes a fire alert record. GET loads the record by the bound Id and maps it
 * into the form's view model. POST maps the posted view model to a close DTO, marks it closed and
 * passes it to the alert record service.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Fire.Records;
using Zalvotia.Ics.Fire.Records.Dtos;
using Zalvotia.Ics.Fire.Web.Pages.Fire.Records.FireAlertRecord.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Fire.Web.Pages.Fire.Records.FireAlertRecord;

public class CloseModalModel : FirePageModel
{
    /// <summary>
    /// This property is bound from the request on GET as well as POST, and it is shown as a hidden
    /// field.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public CloseFireAlertRecordViewModel ViewModel { get; set; }

    private readonly IFireAlertRecordAppService _service;


    public CloseModalModel(IFireAlertRecordAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<FireAlertRecordDto, CloseFireAlertRecordViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CloseFireAlertRecordViewModel,CloseFireAlertRecordDto>(ViewModel);
        // The DTO is always marked closed here, whatever the form posted.
        dto.IsClosed = true;
        await _service.CloseAsync(dto);
        
        // The response is 204 with no page to render.
        return NoContent();
    }
}
