/*
 * Contract of the client-node service, implemented by FireClientNodeAppService; GetListAsync
 * returns one client's nodes in Index order.
 */
using Zalvotia.Ics.Fire.Clients.Dtos;

namespace Zalvotia.Ics.Fire.Clients;

public interface IFireClientNodeAppService
{
    Task<FireClientNodeDto> GetAsync(Guid id);

    Task<List<FireClientNodeDto>> GetListAsync(Guid clientId);

    Task<FireClientNodeDto> CreateAsync(CreateUpdateFireClientNodeDto input);

    Task<FireClientNodeDto> UpdateAsync(Guid id, CreateUpdateFireClientNodeDto input);
}
