/*
 * Contract for visitors: submit a request, read one record or a page, and fetch the newest record
 * for an OpendId, either across all doors or at one door.
 */
using Zalvotia.Ics.Visitor.Records.Dtos;

namespace Zalvotia.Ics.Visitor.Records;

public interface IVisitorPublishAppService : IApplicationService
{
    Task<VisitorRecordDto> CreateAsync(CreateVisitorRecordDto input);
    Task<VisitorRecordDto> GetAsync(Guid id);
    Task<VisitorRecordDto> GetLastAsync(Guid doorId, string opendId);
    Task<VisitorRecordDto> GetLastAsync(string opendId);
    Task<PagedResultDto<VisitorRecordDto>> GetListAsync(VisitorRecordGetListInput input);
}
