namespace Zalvotia.Ics.Fire.Records;

/// <summary>
/// An alarm raised by a signal, open until an operator closes it with what was found and done. It
/// has a table of its own (see FireDbContext).
/// </summary>
public class FireAlertRecord : FireRecord
{
    public bool IsClosed { get; set; }
    public string? ProblemReason { get; set; }
    public string? TreatmentMethod { get; set; }
    public string? ProcessingResults { get; set; }
}
