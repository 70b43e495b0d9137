/*
 * Serves area CRUD over the Areas set through the shared CRUD base, ordering both the paged list
 * and the unpaged list by name.
 */
using Zalvotia.Ics.Visitor.Infos.Dtos;

namespace Zalvotia.Ics.Visitor.Infos;

public class VisitorAreaAppService : CrudAppService<VisitorArea, VisitorAreaDto, Guid, VisitorAreaGetListInput, CreateUpdateVisitorAreaDto, CreateUpdateVisitorAreaDto>, IVisitorAreaAppService
{
    public VisitorAreaAppService(VisitorDbContext dbContext) : base(dbContext)
    {
    }

    protected override IQueryable<VisitorArea> CreateFilteredQuery(VisitorAreaGetListInput input)
    {
        // The base class counts and then pages this query, so with Annex and Lobby, skip 1 and
        // take 1 give Lobby.
        return Repository.OrderBy(a => a.Name);
    }

    public async Task<ListResultDto<VisitorAreaDto>> GetListAllAsync()
    {
        // Projection runs inside the query and no paging applies, so every area is read.
        return new(await Repository.OrderBy(a => a.Name).ProjectToType<VisitorAreaDto>().ToListAsync());
    }
}
