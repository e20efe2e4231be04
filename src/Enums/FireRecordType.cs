namespace Zalvotia.Ics.Fire.Enums;

/// <summary>
/// The kind of signal an alarm point gives, and so the kind of its records.
/// </summary>
public enum FireRecordType
{
    Fire,
    Fault,
    Supervisory
}
