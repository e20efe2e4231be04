using Zalvotia.Ics.Fire.Records.Dtos;

namespace Zalvotia.Ics.Fire.Records;

public interface IFireRecordAppService
{
    /// <summary>
    /// Every fire record, newest first.
    /// </summary>
    Task<List<FireRecordDto>> GetListAsync();
}
