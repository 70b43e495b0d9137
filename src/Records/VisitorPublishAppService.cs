/*
 * Visitor service that reuses record CRUD and adds lookups of the newest record by CreationTime
 * for an OpendId, either at one door or at any door.
 */
using Zalvotia.Ics.Visitor.Records.Dtos;

namespace Zalvotia.Ics.Visitor.Records;

public class VisitorPublishAppService : VisitorRecordAppService, IVisitorPublishAppService
{
    public VisitorPublishAppService(VisitorDbContext dbContext) : base(dbContext)
    {
    }

    public Task<VisitorRecordDto> GetLastAsync(Guid doorId, string opendId)
    {
        // Returns null when the OpendId has no record at this door.
        return Repository.Where(r => r.OpendId == opendId && r.DoorId == doorId).OrderByDescending(r => r.CreationTime).ProjectToType<VisitorRecordDto>().FirstOrDefaultAsync();
    }

    public Task<VisitorRecordDto> GetLastAsync(string opendId)
    {
        // Records with the same CreationTime have no fixed order between them.
        return Repository.Where(r => r.OpendId == opendId).OrderByDescending(r => r.CreationTime).ProjectToType<VisitorRecordDto>().FirstOrDefaultAsync();
    }
}
