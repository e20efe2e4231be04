/*
 * Alarm record service: lists records newest first and closes one by running the inherited update
 * with the close form.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Fire.EntityFrameworkCore;
using Zalvotia.Ics.Fire.Records.Dtos;

namespace Zalvotia.Ics.Fire.Records;

public class FireAlertRecordAppService : FireCrudAppService<FireAlertRecord, FireAlertRecordDto, CloseFireAlertRecordDto>,
    IFireAlertRecordAppService, ITransientDependency
{
    public FireAlertRecordAppService(FireDbContext dbContext, IMapper mapper) : base(dbContext, mapper)
    {
    }

    public async Task<List<FireAlertRecordDto>> GetListAsync()
    {
        // Newest first by CreationTime; ProjectTo reads only the DTO's columns and joins in the
        // site and node names.
        var records = DbContext.FireAlertRecords.OrderByDescending(r => r.CreationTime);
        return await Mapper.ProjectTo<FireAlertRecordDto>(records).ToListAsync();
    }

    public async Task CloseAsync(CloseFireAlertRecordDto input)
    {
        // The form's own Id selects the record, and the DTO the update returns is dropped.
        await UpdateAsync(input.Id, input);
    }
}
