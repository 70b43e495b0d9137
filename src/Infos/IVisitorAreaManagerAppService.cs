/*
 * Contract for CRUD on area-manager links, plus lookups that turn stored user ids into identity
 * user records, either for every manager of an area or for one user.
 */
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Volo.Abp.Identity;

namespace Zalvotia.Ics.Visitor.Infos;

public interface IVisitorAreaManagerAppService : ICrudAppService<VisitorAreaManagerDto, Guid, VisitorAreaManagerGetListInput, CreateVisitorAreaManagerDto, UpdateVisitorAreaManagerDto>
{
    Task<ListResultDto<IdentityUserDto>> GetAllUsersAsync(Guid areaId);
    Task<IdentityUserDto> GetUserAsync(Guid userId);
}
