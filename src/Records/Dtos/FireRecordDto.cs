/*
 * A panel signal as listed; AutoMapper flattens ClientName and ClientNodeName from the record's
 * Client and ClientNode names.
 */
#nullable disable
using Zalvotia.Ics.Fire.Enums;

namespace Zalvotia.Ics.Fire.Records.Dtos;

public class FireRecordDto
{
    public Guid Id { get; set; }
    public string ClientName { get; set; }
    public string ClientNodeName { get; set; }
    public FireRecordType RecordType { get; set; }
    public DateTime CreationTime { get; set; }
}
