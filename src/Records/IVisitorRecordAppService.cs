/*
 * Full record CRUD, where edits take the create fields plus a status.
 */
using Zalvotia.Ics.Visitor.Records.Dtos;

namespace Zalvotia.Ics.Visitor.Records;

public interface IVisitorRecordAppService : ICrudAppService<VisitorRecordDto, Guid, VisitorRecordGetListInput, CreateVisitorRecordDto, UpdateVisitorRecordDto>
{
}
