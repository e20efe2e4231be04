/*
 * Generic base of the Fire services: reads project the entity to its DTO in SQL, while creates and
 * updates map the input onto an entity, save it and map it back. TEntity needs a Guid key named
 * Id, and both maps must exist in the profile.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Fire.EntityFrameworkCore;

namespace Zalvotia.Ics.Fire;

/// <summary>
/// Reads, creates and updates one kind of entity of the Fire database through its DTOs.
/// </summary>
public abstract class FireCrudAppService<TEntity, TEntityDto, TCreateUpdateDto> where TEntity : class
{
    protected readonly FireDbContext DbContext;
    protected readonly IMapper Mapper;

    protected FireCrudAppService(FireDbContext dbContext, IMapper mapper)
    {
        DbContext = dbContext;
        Mapper = mapper;
    }

    public virtual async Task<TEntityDto> GetAsync(Guid id)
    {
        // EF.Property reads Id by name because TEntity has no constraint that exposes it;
        // SingleAsync throws when no row matches.
        var query = DbContext.Set<TEntity>().Where(e => EF.Property<Guid>(e, "Id") == id);
        return await Mapper.ProjectTo<TEntityDto>(query).SingleAsync();
    }

    public virtual async Task<TEntityDto> CreateAsync(TCreateUpdateDto input)
    {
        var entity = Mapper.Map<TEntity>(input);
        DbContext.Add(entity);
        await DbContext.SaveChangesAsync();
        // Mapped after saving, so the DTO carries the key EF set when the entity was added.
        return Mapper.Map<TEntityDto>(entity);
    }

    public virtual async Task<TEntityDto> UpdateAsync(Guid id, TCreateUpdateDto input)
    {
        // FindAsync gives a tracked entity, so the changes the map makes are saved as an update.
        var entity = await DbContext.FindAsync<TEntity>(id);
        Mapper.Map(input, entity);
        await DbContext.SaveChangesAsync();
        return Mapper.Map<TEntityDto>(entity);
    }
}
