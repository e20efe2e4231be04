using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Enums;

namespace Zalvotia.Ics.Fire.Records;

/// <summary>
/// A signal received from an alarm point of a site.
/// </summary>
public class FireRecord
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
    public FireClient Client { get; set; }
    public Guid ClientNodeId { get; set; }
    public FireClientNode ClientNode { get; set; }
    public FireRecordType RecordType { get; set; }
    public DateTime CreationTime { get; set; }
}
