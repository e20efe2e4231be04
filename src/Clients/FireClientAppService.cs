/*
 * Site service: the base class gives get, create and update through the context and AutoMapper,
 * and this class adds the whole list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Zalvotia.Ics.Fire.EntityFrameworkCore;

namespace Zalvotia.Ics.Fire.Clients;

public class FireClientAppService : FireCrudAppService<FireClient, FireClientDto, CreateUpdateFireClientDto>,
    IFireClientAppService, ITransientDependency
{
    public FireClientAppService(FireDbContext dbContext, IMapper mapper) : base(dbContext, mapper)
    {
    }

    public async Task<List<FireClientDto>> GetAllListAsync()
    {
        // ProjectTo turns the map into the SQL select, so only DTO columns are read, with sites
        // sorted by Code.
        return await Mapper.ProjectTo<FireClientDto>(DbContext.FireClients.OrderBy(c => c.Code)).ToListAsync();
    }
}
