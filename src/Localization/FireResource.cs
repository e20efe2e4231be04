namespace Zalvotia.Ics.Fire.Localization;

/// <summary>
/// The Fire localisation resource; its texts are in FireResource.resx beside it.
/// </summary>
public class FireResource
{
}
