/*
 * Read-only HTTP access to gas alarm records under /api/ics/gas/records/alert-record. Only get by
 * id and a paged, sorted list are exposed, and each is delegated unchanged to the injected
 * IGasAlarmRecordAppService.
 */
using Zalvotia.Ics.Gas.Records.Dtos;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.Validation;
using Volo.Abp.Validation;

namespace Zalvotia.Ics.Gas.Records;

[RemoteService(Name = "GasGasAlertRecord")]
[Route("/api/ics/gas/records/alert-record")]
public class GasAlarmRecordController : GasController, IGasAlarmRecordAppService
{
    private readonly IGasAlarmRecordAppService _service;

    public GasAlarmRecordController(IGasAlarmRecordAppService service)
    {
        _service = service;
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<GasAlarmRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// The paging and sorting parameters of this GET are bound from the request and passed straight
    /// to the service.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<GasAlarmRecordDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
