/*
 * Provides CRUD for alarm settings through the inherited base, which reads and writes
 * GasClientAlarmSettingDto rows in GasDbContext directly and pages them by Id.
 */
namespace Zalvotia.Ics.Gas.Clients;

public interface IGasClientAlarmSettingAppService
    : ICrudAppService<GasClientAlarmSettingDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateGasClientAlarmSettingDto>;

public class GasClientAlarmSettingAppService(GasDbContext dbContext)
    : CrudAppService<GasClientAlarmSettingDto, Guid, CreateUpdateGasClientAlarmSettingDto>(dbContext), IGasClientAlarmSettingAppService;
