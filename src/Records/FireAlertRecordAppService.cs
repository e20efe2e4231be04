using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Fire.EntityFrameworkCore;
using Zalvotia.Ics.Fire.Records.Dtos;

namespace Zalvotia.Ics.Fire.Records;

public class FireAlertRecordAppService : IFireAlertRecordAppService, ITransientDependency
{
    private readonly FireDbContext _dbContext;
    private readonly IMapper _mapper;

    public FireAlertRecordAppService(FireDbContext dbContext, IMapper mapper)
    {
        _dbContext = dbContext;
        _mapper = mapper;
    }

    public async Task<FireAlertRecordDto> GetAsync(Guid id)
    {
        return await _mapper.ProjectTo<FireAlertRecordDto>(_dbContext.FireAlertRecords.Where(r => r.Id == id)).SingleAsync();
    }

    public async Task<List<FireAlertRecordDto>> GetListAsync()
    {
        var records = _dbContext.FireAlertRecords.OrderByDescending(r => r.CreationTime);
        return await _mapper.ProjectTo<FireAlertRecordDto>(records).ToListAsync();
    }

    public async Task CloseAsync(CloseFireAlertRecordDto input)
    {
        _mapper.Map(input, await _dbContext.FireAlertRecords.FindAsync(input.Id));
        await _dbContext.SaveChangesAsync();
    }
}
