using Zalvotia.Ics.Fire.Clients;
using Zalvotia.Ics.Fire.Enums;

namespace Zalvotia.Ics.Fire.Records;

/// <summary>
/// An alarm raised by a signal, open until an operator closes it with what was found and done.
/// </summary>
public class FireAlertRecord
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
    public FireClient Client { get; set; }
    public Guid ClientNodeId { get; set; }
    public FireClientNode ClientNode { get; set; }
    public FireRecordType RecordType { get; set; }
    public DateTime CreationTime { get; set; }
    public bool IsClosed { get; set; }
    public string? ProblemReason { get; set; }
    public string? TreatmentMethod { get; set; }
    public string? ProcessingResults { get; set; }
}
