using Zalvotia.Ics.Fire.Records.Dtos;

namespace Zalvotia.Ics.Fire.Records;

public interface IFireAlertRecordAppService
{
    Task<FireAlertRecordDto> GetAsync(Guid id);

    /// <summary>
    /// Every alarm record, newest first.
    /// </summary>
    Task<List<FireAlertRecordDto>> GetListAsync();

    /// <summary>
    /// Saves the operator's reason, treatment and results, and whether the record is closed.
    /// </summary>
    Task CloseAsync(CloseFireAlertRecordDto input);
}
