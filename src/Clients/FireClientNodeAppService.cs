/*
 * Client-node service: the base class gives get, create and update, and this class adds the list
 * of one client's nodes.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Fire.Clients.Dtos;
using Zalvotia.Ics.Fire.EntityFrameworkCore;

namespace Zalvotia.Ics.Fire.Clients;

public class FireClientNodeAppService : FireCrudAppService<FireClientNode, FireClientNodeDto, CreateUpdateFireClientNodeDto>,
    IFireClientNodeAppService, ITransientDependency
{
    public FireClientNodeAppService(FireDbContext dbContext, IMapper mapper) : base(dbContext, mapper)
    {
    }

    public async Task<List<FireClientNodeDto>> GetListAsync(Guid clientId)
    {
        // Nodes of the given client ordered by Index; an unknown clientId gives an empty list.
        var nodes = DbContext.FireClientNodes.Where(n => n.ClientId == clientId).OrderBy(n => n.Index);
        return await Mapper.ProjectTo<FireClientNodeDto>(nodes).ToListAsync();
    }
}
