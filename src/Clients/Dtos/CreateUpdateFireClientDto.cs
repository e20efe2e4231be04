#nullable disable
namespace Zalvotia.Ics.Fire.Clients.Dtos;

/// <summary>
/// Like every DTO here, nullable-oblivious: a page that binds one (FireClientNodePageModel.Client)
/// gets no implicit Required on its strings.
/// </summary>
public class CreateUpdateFireClientDto
{
    public string Name { get; set; }
    public string Code { get; set; }
    public string SmsPhoneNumbers { get; set; }
    public Guid? MessageCenterGroupId { get; set; }
    public string MapImgUrl { get; set; }
    public string VoiceNo { get; set; }
    public string Remark { get; set; }
}
