/*
 * Provides CRUD for gas clients over GasClientDto rows in GasDbContext, plus one unpaged list
 * sorted by name.
 */
namespace Zalvotia.Ics.Gas.Clients;

public interface IGasClientAppService : ICrudAppService<GasClientDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateGasClientDto>
{
    Task<ListResultDto<GasClientDto>> GetAllListAsync();
}

public class GasClientAppService(GasDbContext dbContext)
    : CrudAppService<GasClientDto, Guid, CreateUpdateGasClientDto>(dbContext), IGasClientAppService
{
    /// <summary>
    /// Returns every client sorted by Name and ignores paging, unlike GetListAsync, which returns
    /// one page ordered by Id.
    /// </summary>
    public async Task<ListResultDto<GasClientDto>> GetAllListAsync() => new(await DbContext.Set<GasClientDto>().OrderBy(c => c.Name).ToListAsync());
}
