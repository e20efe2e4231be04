using Zalvotia.Ics.Fire.Enums;

namespace Zalvotia.Ics.Fire.Clients;

/// <summary>
/// An alarm point of a site; its signals are recorded with its RecordType.
/// </summary>
public class FireClientNode
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
    public FireClient Client { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public FireRecordType RecordType { get; set; }
    public string? Position { get; set; }
    public int Index { get; set; }
    public bool DisableVoice { get; set; }
    public string? Remark { get; set; }
}
