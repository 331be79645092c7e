/*
 * Records for gas clients and their alarm settings, plus create/update inputs whose fields are
 * copied by name onto stored records.
 */
namespace Zalvotia.Ics.Gas.Clients.Dtos;

public record GasClientDto : EntityDto<Guid>
{
    public string Name { get; set; }
}

public record CreateUpdateGasClientDto(string Name);

public record GasClientAlarmSettingDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }

    public double MaxValue { get; set; }
}

public record CreateUpdateGasClientAlarmSettingDto(Guid ClientId, double MaxValue);
