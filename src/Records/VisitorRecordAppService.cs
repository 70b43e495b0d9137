/*
 * Record CRUD base shared by the publish and check services; lists come newest first and are
 * filtered to one OpendId when one is given.
 */
using Zalvotia.Ics.Visitor.Records.Dtos;

namespace Zalvotia.Ics.Visitor.Records;

public class VisitorRecordAppService : CrudAppService<VisitorRecord, VisitorRecordDto, Guid, VisitorRecordGetListInput, CreateVisitorRecordDto, UpdateVisitorRecordDto>, IVisitorRecordAppService
{
    public VisitorRecordAppService(VisitorDbContext dbContext) : base(dbContext)
    {
    }

    protected override IQueryable<VisitorRecord> CreateFilteredQuery(VisitorRecordGetListInput input)
    {
        // WhereIf adds the match only for a non-empty OpendId; otherwise all records are listed.
        return Repository.WhereIf(!string.IsNullOrEmpty(input.OpendId), r => r.OpendId == input.OpendId).OrderByDescending(r => r.CreationTime);
    }
}
