/*
 * Read-only HTTP access to gas records under /api/ics/gas/records/record, forwarding each request
 * unchanged to IGasRecordAppService. Alongside get by id, it offers a list driven by
 * GasRecordRequestDto and a per-day report list.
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

[RemoteService(Name = "GasGasRecord")]
[Route("/api/ics/gas/records/record")]
public class GasRecordController : GasController, IGasRecordAppService
{
    private readonly IGasRecordAppService _service;

    public GasRecordController(IGasRecordAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// The literal day-report-list segment wins over {id} in route matching, so this path is never
    /// read as an id lookup; the report rows come back unpaged as a ListResultDto.
    /// </summary>
    [HttpGet]
    [Route("day-report-list")]
    public virtual Task<ListResultDto<GasRecordReportDto>> GetDayReportListAsync(GasRecordReportRequestDto input)
    {
        return _service.GetDayReportListAsync(input);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<GasRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// The query is shaped by GasRecordRequestDto rather than PagedAndSortedResultRequestDto.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<GasRecordDto>> GetListAsync(GasRecordRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
