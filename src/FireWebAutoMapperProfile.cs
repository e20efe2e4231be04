/*
 * Defines the AutoMapper maps the web pages use between service DTOs and view models. Each DTO
 * maps to the view model a page fills for display, and each view model maps back to the DTO that
 * is sent to a service.
 */
using AutoMapper;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClient.ViewModels;
using Zalvotia.Ics.Fire.Web.Pages.Fire.Clients.FireClientNode.ViewModels;

namespace Zalvotia.Ics.Fire.Web;

public class FireWebAutoMapperProfile : Profile
{
    /// <summary>
    /// FireWebModule loads this profile with validation turned on, so any destination member left
    /// unmapped here makes the configuration check fail.
    /// </summary>
    public FireWebAutoMapperProfile()
    {
        //Define your AutoMapper configuration here for the Web project.
        CreateMap<FireClientDto, CreateEditFireClientViewModel>();

        CreateMap<CreateEditFireClientViewModel, CreateUpdateFireClientDto>();
        
        CreateMap<FireClientNodeDto, CreateEditFireClientNodeViewModel>();

        CreateMap<CreateEditFireClientNodeViewModel, CreateUpdateFireClientNodeDto>();
        
        CreateMap<Records.Dtos.FireAlertRecordDto, Pages.Fire.Records.FireAlertRecord.ViewModels.CloseFireAlertRecordViewModel>();

        CreateMap<Pages.Fire.Records.FireAlertRecord.ViewModels.CloseFireAlertRecordViewModel, Records.Dtos.CloseFireAlertRecordDto>();
    }
}
