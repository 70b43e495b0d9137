/*
 * Reviewer service that reuses record CRUD; its added update overload copies only status and
 * remark onto the found record, then saves it and returns it.
 */
using Zalvotia.Ics.Visitor.Records.Dtos;

namespace Zalvotia.Ics.Visitor.Records;

public class VisitorMyCheckAppService : VisitorRecordAppService, IVisitorMyCheckAppService
{
    public VisitorMyCheckAppService(VisitorDbContext dbContext) : base(dbContext)
    {
    }

    public async Task<VisitorRecordDto> UpdateAsync(Guid id, CheckVisitorRecordDto input)
    {
        return await SaveAsync(input.Adapt(await Repository.FindAsync(id)));
    }
}
