/*
 * Gas reading and alarm records (client, value, time), a paged request with an optional client
 * filter, and two empty report types.
 */
namespace Zalvotia.Ics.Gas.Records.Dtos;

public record GasRecordDto(Guid ClientId, double Value, DateTime Time) : EntityDto<Guid>;

public record GasAlarmRecordDto(Guid ClientId, double Value, DateTime Time) : EntityDto<Guid>;

public class GasRecordRequestDto : PagedAndSortedResultRequestDto
{
    public Guid? ClientId { get; set; }
}

public class GasRecordReportRequestDto;

public class GasRecordReportDto;
