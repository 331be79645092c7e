// Stand-in for the ABP framework (Volo.Abp), which no registry here serves.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Volo.Abp
{
    public class RemoteServiceAttribute : Attribute
    {
        public string Name { get; set; }
    }
}

namespace Volo.Abp.Validation { }

namespace Volo.Abp.Content { }

namespace Volo.Abp.AspNetCore.Mvc.Validation { }

namespace Volo.Abp.Modularity
{
    public class DependsOnAttribute(params Type[] types) : Attribute
    {
        public Type[] Types { get; } = types;
    }

    public class ServiceConfigurationContext;

    public abstract class AbpModule
    {
        internal IServiceCollection Services { get; set; }

        public virtual void PreConfigureServices(ServiceConfigurationContext context) { }

        public virtual void ConfigureServices(ServiceConfigurationContext context) { }

        protected void PreConfigure<TOptions>(Action<TOptions> action) => Services.AddSingleton(action);

        protected void Configure<TOptions>(Action<TOptions> action) where TOptions : class => Services.Configure(action);
    }

    public static class AbpServiceCollectionExtensions
    {
        /// <summary>
        /// Unlike ABP, this stub runs only PreConfigureServices and ConfigureServices, with no
        /// PostConfigureServices. It registers as transient each non-abstract type in the startup
        /// assembly that implements an interface named "I" plus its own name.
        /// </summary>
        public static void AddApplication<TStartupModule>(this IServiceCollection services)
        {
            var context = new ServiceConfigurationContext();
            var modules = new List<AbpModule>();
            void Load(Type type)
            {
                foreach (var dependency in type.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.Types)) Load(dependency);
                if (modules.All(m => m.GetType() != type)) modules.Add((AbpModule)Activator.CreateInstance(type));
            }
            Load(typeof(TStartupModule));
            modules.ForEach(m => { m.Services = services; m.PreConfigureServices(context); });
            foreach (var type in typeof(TStartupModule).Assembly.GetTypes().Where(t => !t.IsAbstract))
                if (type.GetInterface("I" + type.Name) is { } service) services.AddTransient(service, type);
            modules.ForEach(m => m.ConfigureServices(context));
        }

        public static IMvcBuilder AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly) =>
            builder.PartManager.ApplicationParts.Any(p => p.Name == assembly.GetName().Name) ? builder : builder.AddApplicationPart(assembly);
    }
}

namespace Volo.Abp.AspNetCore.Mvc
{
    public class AbpAspNetCoreMvcModule : AbpModule, IActionModelConvention
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var mvcBuilder = Services.AddControllers(options => options.Conventions.Add(this));
            Services.Select(d => d.ImplementationInstance).OfType<Action<IMvcBuilder>>().ToList().ForEach(a => a(mvcBuilder));
        }

        // Non-GET actions bind class-typed parameters from the JSON body.
        public void Apply(ActionModel action) => action.Parameters.Where(p => p.ParameterType.IsClass && !action.Attributes.Any(a => a is HttpGetAttribute))
            .ToList().ForEach(p => p.BindingInfo = new() { BindingSource = BindingSource.Body });
    }

    public abstract class AbpController : Controller
    {
        protected Type LocalizationResource { get; set; }
    }
}

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// A resource type not yet added is created and stored here, whereas ABP throws.
        /// </summary>
        public LocalizationResource Get<TResource>() => this[typeof(TResource)] = this.GetValueOrDefault(typeof(TResource)) ?? new();
    }

    public class LocalizationResource : List<Type>
    {
        public void AddBaseTypes(params Type[] types) => AddRange(types);
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource;
}

namespace Volo.Abp.Application.Dtos
{
    public record EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    public class ListResultDto<T>(IReadOnlyList<T> items)
    {
        public IReadOnlyList<T> Items { get; } = items;
    }

    public class PagedResultDto<T>(long totalCount, IReadOnlyList<T> items) : ListResultDto<T>(items)
    {
        public long TotalCount { get; } = totalCount;
    }

    /// <summary>
    /// Unlike ABP, this stub has no Sorting property and no range checks on MaxResultCount.
    /// </summary>
    public class PagedAndSortedResultRequestDto
    {
        public int SkipCount { get; set; }

        public int MaxResultCount { get; set; } = 10;
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IReadOnlyAppService<TEntityDto, TKey, TGetListInput>
    {
        Task<TEntityDto> GetAsync(TKey id);

        Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);
    }

    public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput> : IReadOnlyAppService<TEntityDto, TKey, TGetListInput>
    {
        Task<TEntityDto> CreateAsync(TCreateInput input);

        Task<TEntityDto> UpdateAsync(TKey id, TCreateInput input);

        Task DeleteAsync(TKey id);
    }

    public abstract class ReadOnlyAppService<TEntityDto, TKey, TGetListInput>(DbContext dbContext)
        where TEntityDto : EntityDto<TKey>
        where TGetListInput : PagedAndSortedResultRequestDto
    {
        protected DbContext DbContext { get; } = dbContext;

        /// <summary>
        /// A missing id throws BadHttpRequestException with status 404 here, whereas ABP throws
        /// EntityNotFoundException; the DTO type is itself the stored entity, with no object
        /// mapping.
        /// </summary>
        public virtual async Task<TEntityDto> GetAsync(TKey id) =>
            await DbContext.FindAsync<TEntityDto>(id) ?? throw new BadHttpRequestException($"{id} not found", 404);

        public virtual async Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input) => new(await CreateFilteredQuery(input).CountAsync(),
            await CreateFilteredQuery(input).OrderBy(e => e.Id).Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync());

        protected virtual IQueryable<TEntityDto> CreateFilteredQuery(TGetListInput input) => DbContext.Set<TEntityDto>();
    }

    public abstract class CrudAppService<TEntityDto, TKey, TCreateInput>(DbContext dbContext)
        : ReadOnlyAppService<TEntityDto, TKey, PagedAndSortedResultRequestDto>(dbContext)
        where TEntityDto : EntityDto<TKey>, new()
    {
        /// <summary>
        /// Unlike ABP's CrudAppService, no permission checks run here.
        /// </summary>
        public virtual Task<TEntityDto> CreateAsync(TCreateInput input) => SaveAsync(DbContext.Add(new TEntityDto()).Entity, input);

        public virtual async Task<TEntityDto> UpdateAsync(TKey id, TCreateInput input) => await SaveAsync(await GetAsync(id), input);

        public virtual async Task DeleteAsync(TKey id) => await DbContext.Remove(await GetAsync(id)).Context.SaveChangesAsync();

        private async Task<TEntityDto> SaveAsync(TEntityDto entity, TCreateInput input)
        {
            DbContext.Entry(entity).CurrentValues.SetValues(input);
            await DbContext.SaveChangesAsync();
            return entity;
        }
    }
}
