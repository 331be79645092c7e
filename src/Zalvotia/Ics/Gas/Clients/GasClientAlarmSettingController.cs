/*
 * Exposes the client alarm-setting application service over HTTP under
 * /api/ics/gas/clients/alarm-setting. Each action passes its arguments to the injected
 * IGasClientAlarmSettingAppService and returns that task unchanged, so validation, persistence and
 * errors all come from the service. The class implements the same interface, so the routes map
 * one-to-one onto its create, update, delete, get and paged list methods.
 */
using Zalvotia.Ics.Gas.Clients.Dtos;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.Validation;
using Volo.Abp.Content;
using Volo.Abp.Validation;

namespace Zalvotia.Ics.Gas.Clients;

[RemoteService(Name = "GasGasClientAlarmSetting")]
[Route("/api/ics/gas/clients/alarm-setting")]
public class GasClientAlarmSettingController : GasController, IGasClientAlarmSettingAppService
{
    private readonly IGasClientAlarmSettingAppService _service;

    public GasClientAlarmSettingController(IGasClientAlarmSettingAppService service)
    {
        _service = service;
    }

    [HttpPost]
    [Route("")]
    public virtual Task<GasClientAlarmSettingDto> CreateAsync(CreateUpdateGasClientAlarmSettingDto input)
    {
        return _service.CreateAsync(input);
    }

    /// <summary>
    /// The id comes from the route and the new values from the body; both go to the service
    /// together.
    /// </summary>
    [HttpPut]
    [Route("{id}")]
    public virtual Task<GasClientAlarmSettingDto> UpdateAsync(Guid id, CreateUpdateGasClientAlarmSettingDto input)
    {
        return _service.UpdateAsync(id, input);
    }

    [HttpDelete]
    [Route("{id}")]
    public virtual Task DeleteAsync(Guid id)
    {
        return _service.DeleteAsync(id);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<GasClientAlarmSettingDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// Paging and sorting are bound from the request, and the service builds the page of items and
    /// the total count.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<GasClientAlarmSettingDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
