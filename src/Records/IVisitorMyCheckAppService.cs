/*
 * Contract for reviewers: read a record, list records, and set only a record's status and remark.
 */
using Zalvotia.Ics.Visitor.Records.Dtos;

namespace Zalvotia.Ics.Visitor.Records;

public interface IVisitorMyCheckAppService : IApplicationService
{
    Task<VisitorRecordDto> UpdateAsync(Guid id, CheckVisitorRecordDto input);
    Task<VisitorRecordDto> GetAsync(Guid id);
    Task<PagedResultDto<VisitorRecordDto>> GetListAsync(VisitorRecordGetListInput input);
}
