/*
 * Read-only signal record service: lists every record newest first, with site and node names
 * joined in by the projection.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Fire.EntityFrameworkCore;
using Zalvotia.Ics.Fire.Records.Dtos;

namespace Zalvotia.Ics.Fire.Records;

public class FireRecordAppService : IFireRecordAppService, ITransientDependency
{
    private readonly FireDbContext _dbContext;
    private readonly IMapper _mapper;

    public FireRecordAppService(FireDbContext dbContext, IMapper mapper)
    {
        _dbContext = dbContext;
        _mapper = mapper;
    }

    public async Task<List<FireRecordDto>> GetListAsync()
    {
        // Descending CreationTime puts the latest signal first; the whole table is read, with no
        // paging.
        var records = _dbContext.FireRecords.OrderByDescending(r => r.CreationTime);
        return await _mapper.ProjectTo<FireRecordDto>(records).ToListAsync();
    }
}
