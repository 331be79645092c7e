/*
 * EF Core context whose tables store the DTO records directly; Program creates its schema at
 * startup.
 */
namespace Zalvotia.Ics.Gas;

public class GasDbContext(DbContextOptions<GasDbContext> options) : DbContext(options)
{
    public DbSet<GasClientDto> GasClients { get; set; }

    public DbSet<GasClientAlarmSettingDto> GasClientAlarmSettings { get; set; }

    public DbSet<GasRecordDto> GasRecords { get; set; }

    public DbSet<GasAlarmRecordDto> GasAlarmRecords { get; set; }
}
