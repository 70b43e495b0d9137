// Stand-in for the ABP packages Volo.Abp.Ddd.Application and its contracts, which are not served here.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    public class PagedResultRequestDto
    {
        public int SkipCount { get; set; }
        public int MaxResultCount { get; set; } = 10;
    }

    public class ListResultDto<T>(IReadOnlyList<T> items)
    {
        public IReadOnlyList<T> Items { get; } = items;
    }

    public class PagedResultDto<T>(long totalCount, IReadOnlyList<T> items) : ListResultDto<T>(items)
    {
        public long TotalCount { get; } = totalCount;
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService : IRemoteService
    {
    }

    public interface ICrudAppService<TEntityDto, in TKey, in TGetListInput, in TCreateInput, in TUpdateInput> : IApplicationService
    {
        Task<TEntityDto> GetAsync(TKey id);
        Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);
        Task<TEntityDto> CreateAsync(TCreateInput input);
        Task<TEntityDto> UpdateAsync(TKey id, TUpdateInput input);
        Task DeleteAsync(TKey id);
    }

    public abstract class CrudAppService<TEntity, TEntityDto, TKey, TGetListInput, TCreateInput, TUpdateInput>(DbContext dbContext)
        : ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput, TUpdateInput>, ITransientDependency
        where TEntity : class
        where TGetListInput : PagedResultRequestDto
    {
        protected DbContext DbContext { get; } = dbContext;
        protected DbSet<TEntity> Repository => DbContext.Set<TEntity>();

        public virtual async Task<TEntityDto> GetAsync(TKey id) => (await Repository.FindAsync(id)).Adapt<TEntityDto>();

        public virtual async Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input)
        {
            var query = CreateFilteredQuery(input);
            return new(await query.LongCountAsync(), await query.PageBy(input.SkipCount, input.MaxResultCount).ProjectToType<TEntityDto>().ToListAsync());
        }

        public virtual Task<TEntityDto> CreateAsync(TCreateInput input) => SaveAsync(Repository.Add(input.Adapt<TEntity>()).Entity);

        public virtual async Task<TEntityDto> UpdateAsync(TKey id, TUpdateInput input) => await SaveAsync(input.Adapt(await Repository.FindAsync(id)));

        public virtual async Task DeleteAsync(TKey id)
        {
            Repository.Remove(await Repository.FindAsync(id));
            await DbContext.SaveChangesAsync();
        }

        protected async Task<TEntityDto> SaveAsync(TEntity entity)
        {
            await DbContext.SaveChangesAsync();
            return entity.Adapt<TEntityDto>();
        }

        protected virtual IQueryable<TEntity> CreateFilteredQuery(TGetListInput input) => Repository;
    }
}
