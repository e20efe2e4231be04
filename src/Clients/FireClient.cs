/*
 * Site entity stored in FireClients; the site list sorts on Code, and only Name and Code are
 * non-nullable.
 */
namespace Zalvotia.Ics.Fire.Clients;

/// <summary>
/// A monitored site.
/// </summary>
public class FireClient
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public string? SmsPhoneNumbers { get; set; }
    public Guid? MessageCenterGroupId { get; set; }
    public string? MapImgUrl { get; set; }
    public string? VoiceNo { get; set; }
    public string? Remark { get; set; }
}
