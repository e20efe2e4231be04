/*
 * Contract of the site service, implemented by FireClientAppService; GetAsync throws when no site
 * has the id.
 */
using Zalvotia.Ics.Fire.Clients.Dtos;

namespace Zalvotia.Ics.Fire.Clients;

public interface IFireClientAppService
{
    Task<FireClientDto> GetAsync(Guid id);

    Task<List<FireClientDto>> GetAllListAsync();

    Task<FireClientDto> CreateAsync(CreateUpdateFireClientDto input);

    Task<FireClientDto> UpdateAsync(Guid id, CreateUpdateFireClientDto input);
}
