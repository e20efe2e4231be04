/*
 * Contract of the read-only signal record list.
 */
using Zalvotia.Ics.Fire.Records.Dtos;

namespace Zalvotia.Ics.Fire.Records;

public interface IFireRecordAppService
{
    Task<List<FireRecordDto>> GetListAsync();
}
