// Stands in for the ABP Framework, which no registry here serves.
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Modularity;

namespace Volo.Abp.Modularity
{
    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute;

    public class ServiceConfigurationContext(IServiceCollection services)
    {
        public IServiceCollection Services { get; } = services;
    }

    public abstract class AbpModule
    {
        public virtual void ConfigureServices(ServiceConfigurationContext context) { }

        /// <summary>
        /// Builds a fresh options object, runs the delegate on it and then drops it, so nothing is
        /// kept; ABP registers the delegate with the options system instead.
        /// </summary>
        protected void Configure<TOptions>(Action<TOptions> configureOptions) where TOptions : new() => configureOptions(new TOptions());
    }
}

namespace Volo.Abp.Application
{
    public class AbpDddApplicationModule : AbpModule;
}

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperModule : AbpModule;

    public class AbpAutoMapperOptions
    {
        /// <summary>
        /// Empty here and ignores validate, whereas ABP registers the module assembly's AutoMapper
        /// profiles.
        /// </summary>
        public void AddMaps<TModule>(bool validate) { }
    }

    public static class AbpAutoMapperServiceCollectionExtensions
    {
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) => services.AddAutoMapper(typeof(TContext));
    }
}

namespace Volo.Abp.Domain.Entities.Events.Distributed
{
    public class AbpDistributedEntityEventOptions
    {
        public EntitySelectorList AutoEventSelectors { get; } = new();

        public EtoMappingList EtoMappings { get; } = new();
    }

    public class EntitySelectorList
    {
        public void Add<TEntity>() { }
    }

    public class EtoMappingList
    {
        public void Add<TEntity, TEntityEto>() { }
    }
}

namespace Volo.Abp.Application.Services
{
    public abstract class ApplicationService
    {
        protected Type LocalizationResource;

        protected Type ObjectMapperContext;

        public IMapper ObjectMapper { get; set; }
    }

    public abstract class ReadOnlyAppService<TEntity, TEntityDto, TKey, TGetListInput>(IRepository<TEntity, TKey> repository) : ApplicationService
    {
        protected virtual string GetPolicyName { get; set; }

        protected virtual string GetListPolicyName { get; set; }

        /// <summary>
        /// Ignores the input and both policy names, returning every stored entity unpaged and
        /// unsorted with TotalCount as the full count; ABP checks permissions and pages and sorts.
        /// </summary>
        public virtual async Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input)
        {
            var entities = await repository.GetListAsync();
            return new() { TotalCount = entities.Count, Items = await MapToGetListOutputDtosAsync(entities) };
        }

        protected virtual Task<List<TEntityDto>> MapToGetListOutputDtosAsync(List<TEntity> entities) => Task.FromResult(ObjectMapper.Map<List<TEntityDto>>(entities));
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    public class PagedAndSortedResultRequestDto;

    public class PagedResultDto<T>
    {
        public long TotalCount { get; set; }

        public IReadOnlyList<T> Items { get; set; }
    }
}

namespace Volo.Abp.Domain.Entities
{
    public abstract class Entity<TKey>
    {
        public TKey Id { get; set; }
    }
}

namespace Volo.Abp.Domain.Repositories
{
    public interface IRepository<TEntity, TKey>
    {
        Task<List<TEntity>> GetListAsync();
    }

    public class MemoryDbRepository<TEntity, TKey> : IRepository<TEntity, TKey>
    {
        private readonly List<TEntity> _entities = [];

        public Task<List<TEntity>> GetListAsync() => Task.FromResult(_entities.ToList());

        public Task<TEntity> InsertAsync(TEntity entity)
        {
            _entities.Add(entity);
            return Task.FromResult(entity);
        }
    }
}
