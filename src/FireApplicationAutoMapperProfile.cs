/*
 * Object maps for the Fire services: entity to DTO for reads, input DTO to entity for creates,
 * updates and closing.
 */
using AutoMapper;
using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Zalvotia.Ics.Fire.Records;
using Zalvotia.Ics.Fire.Records.Dtos;

namespace Zalvotia.Ics.Fire;

public class FireApplicationAutoMapperProfile : Profile
{
    public FireApplicationAutoMapperProfile()
    {
        CreateMap<FireClient, FireClientDto>();
        // MemberList.Source makes validation require a target for every DTO member, while entity
        // members left unset, such as a node's Client, are not checked.
        CreateMap<CreateUpdateFireClientDto, FireClient>(MemberList.Source);
        CreateMap<FireClientNode, FireClientNodeDto>();
        CreateMap<CreateUpdateFireClientNodeDto, FireClientNode>(MemberList.Source);
        CreateMap<FireRecord, FireRecordDto>();
        CreateMap<FireAlertRecord, FireAlertRecordDto>();
        // Only the form's members are mapped onto the loaded alarm record, so its other fields
        // stay as stored.
        CreateMap<CloseFireAlertRecordDto, FireAlertRecord>(MemberList.Source);
    }
}
