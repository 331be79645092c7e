/*
 * Read-only service over gas readings; the list's total count and its page both use the client
 * filter below.
 */
namespace Zalvotia.Ics.Gas.Records;

public interface IGasRecordAppService : IReadOnlyAppService<GasRecordDto, Guid, GasRecordRequestDto>
{
    Task<ListResultDto<GasRecordReportDto>> GetDayReportListAsync(GasRecordReportRequestDto input) => throw new NotImplementedException();
}

public class GasRecordAppService(GasDbContext dbContext)
    : ReadOnlyAppService<GasRecordDto, Guid, GasRecordRequestDto>(dbContext), IGasRecordAppService
{
    /// <summary>
    /// A null ClientId compares each ClientId with itself, so every record is kept; a given
    /// ClientId keeps only that client's readings.
    /// </summary>
    protected override IQueryable<GasRecordDto> CreateFilteredQuery(GasRecordRequestDto input) =>
        base.CreateFilteredQuery(input).Where(r => r.ClientId == (input.ClientId ?? r.ClientId));
}
