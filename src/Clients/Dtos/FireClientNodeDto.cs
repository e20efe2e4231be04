/*
 * A client node as read back: the editable fields plus its Id.
 */
#nullable disable
namespace Zalvotia.Ics.Fire.Clients.Dtos;

public class FireClientNodeDto : CreateUpdateFireClientNodeDto
{
    public Guid Id { get; set; }
}
