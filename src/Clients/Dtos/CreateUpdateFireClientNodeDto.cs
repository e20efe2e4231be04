/*
 * Fields a caller sends to create or update a client node; FireClientNodeDto adds the Id to these.
 */
#nullable disable
using Zalvotia.Ics.Fire.Enums;

namespace Zalvotia.Ics.Fire.Clients.Dtos;

public class CreateUpdateFireClientNodeDto
{
    public Guid ClientId { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public FireRecordType RecordType { get; set; }
    public string Position { get; set; }
    /// <summary>
    /// GetListAsync orders one client's nodes by this value.
    /// </summary>
    public int Index { get; set; }
    public bool DisableVoice { get; set; }
    public string Remark { get; set; }
}
