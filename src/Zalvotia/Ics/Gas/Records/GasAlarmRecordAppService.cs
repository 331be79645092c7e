/*
 * Read-only service over alarm records that gets one by Id or a page ordered by Id, with no client
 * filter.
 */
namespace Zalvotia.Ics.Gas.Records;

public interface IGasAlarmRecordAppService : IReadOnlyAppService<GasAlarmRecordDto, Guid, PagedAndSortedResultRequestDto>;

public class GasAlarmRecordAppService(GasDbContext dbContext)
    : ReadOnlyAppService<GasAlarmRecordDto, Guid, PagedAndSortedResultRequestDto>(dbContext), IGasAlarmRecordAppService;
