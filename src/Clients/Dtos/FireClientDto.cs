/*
 * A site as read back: the editable fields plus its Id.
 */
#nullable disable
namespace Zalvotia.Ics.Fire.Clients.Dtos;

public class FireClientDto : CreateUpdateFireClientDto
{
    public Guid Id { get; set; }
}
