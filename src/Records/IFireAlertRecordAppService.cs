/*
 * Contract of the alarm record service: read one, list all, close one.
 */
using Zalvotia.Ics.Fire.Records.Dtos;

namespace Zalvotia.Ics.Fire.Records;

public interface IFireAlertRecordAppService
{
    Task<FireAlertRecordDto> GetAsync(Guid id);

    Task<List<FireAlertRecordDto>> GetListAsync();

    Task CloseAsync(CloseFireAlertRecordDto input);
}
