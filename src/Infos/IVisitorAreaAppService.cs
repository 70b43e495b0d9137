/*
 * Contract for area CRUD, where one input type serves both create and update, plus an unpaged list
 * of all areas.
 */
using Zalvotia.Ics.Visitor.Infos.Dtos;

namespace Zalvotia.Ics.Visitor.Infos;

public interface IVisitorAreaAppService : ICrudAppService<VisitorAreaDto, Guid, VisitorAreaGetListInput, CreateUpdateVisitorAreaDto, CreateUpdateVisitorAreaDto>
{
    Task<ListResultDto<VisitorAreaDto>> GetListAllAsync();
}
