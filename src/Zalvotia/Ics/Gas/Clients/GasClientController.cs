/*
 * Routes HTTP requests under /api/ics/gas/clients/client to the gas client application service.
 * Each call is forwarded unchanged, and the action returns the service's task. Besides create,
 * update, delete and get, it offers both a paged list and an unpaged list of all clients.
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

[RemoteService(Name = "GasGasClient")]
[Route("/api/ics/gas/clients/client")]
public class GasClientController : GasController, IGasClientAppService
{
    private readonly IGasClientAppService _service;

    public GasClientController(IGasClientAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// The literal "list" segment outranks the "{id}" parameter in route matching, so GET .../list
    /// returns every client as a ListResultDto without paging and is not read as an id lookup.
    /// </summary>
    [HttpGet]
    [Route("list")]
    public virtual Task<ListResultDto<GasClientDto>> GetAllListAsync()
    {
        return _service.GetAllListAsync();
    }

    [HttpPost]
    [Route("")]
    public virtual Task<GasClientDto> CreateAsync(CreateUpdateGasClientDto input)
    {
        return _service.CreateAsync(input);
    }

    /// <summary>
    /// Update takes the id from the route and uses the same DTO type as create.
    /// </summary>
    [HttpPut]
    [Route("{id}")]
    public virtual Task<GasClientDto> UpdateAsync(Guid id, CreateUpdateGasClientDto input)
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
    public virtual Task<GasClientDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// Paged counterpart of GetAllListAsync: it returns only the requested page along with the
    /// total count.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<GasClientDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
