// Stand-in for the ABP package Volo.Abp.Ddd.Application, which is not served here.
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

    public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput, TUpdateInput> : IApplicationService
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
        protected DbSet<TEntity> Repository => dbContext.Set<TEntity>();

        /// <summary>
        /// A missing id is not checked here, unlike ABP, whose CRUD service throws an
        /// entity-not-found error.
        /// </summary>
        public virtual async Task<TEntityDto> GetAsync(TKey id) => (await Repository.FindAsync(id)).Adapt<TEntityDto>();

        public virtual async Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input)
        {
            var query = CreateFilteredQuery(input);
            return new(await query.LongCountAsync(), await query.PageBy(input.SkipCount, input.MaxResultCount).ProjectToType<TEntityDto>().ToListAsync());
        }

        public virtual Task<TEntityDto> CreateAsync(TCreateInput input) => SaveAsync(Repository.Add(input.Adapt<TEntity>()).Entity);

        /// <summary>
        /// As in GetAsync, ABP's not-found check before mapping is absent here.
        /// </summary>
        public virtual async Task<TEntityDto> UpdateAsync(TKey id, TUpdateInput input) => await SaveAsync(input.Adapt(await Repository.FindAsync(id)));

        public virtual async Task DeleteAsync(TKey id)
        {
            Repository.Remove(await Repository.FindAsync(id));
            await dbContext.SaveChangesAsync();
        }

        protected async Task<TEntityDto> SaveAsync(TEntity entity)
        {
            await dbContext.SaveChangesAsync();
            return entity.Adapt<TEntityDto>();
        }

        protected virtual IQueryable<TEntity> CreateFilteredQuery(TGetListInput input) => Repository;
    }
}
