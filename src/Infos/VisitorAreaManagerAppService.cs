/*
 * Runs CRUD on area-manager links, listed in area-id order, and resolves their user ids through
 * the identity user service. For an area, it reads the matching user ids from the database and
 * then starts a user-service lookup for each one at once. A lookup for a single user goes straight
 * to that service.
 */
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Volo.Abp.Identity;

namespace Zalvotia.Ics.Visitor.Infos;

public class VisitorAreaManagerAppService : CrudAppService<VisitorAreaManager, VisitorAreaManagerDto, Guid, VisitorAreaManagerGetListInput, CreateVisitorAreaManagerDto, UpdateVisitorAreaManagerDto>, IVisitorAreaManagerAppService
{
    private readonly IIdentityUserAppService _userService;

    public VisitorAreaManagerAppService(VisitorDbContext dbContext, IIdentityUserAppService userService) : base(dbContext)
    {
        _userService = userService;
    }

    protected override IQueryable<VisitorAreaManager> CreateFilteredQuery(VisitorAreaManagerGetListInput input)
    {
        // Sorting by area id keeps the links of one area together across pages.
        return Repository.OrderBy(m => m.AreaId);
    }

    public async Task<ListResultDto<IdentityUserDto>> GetAllUsersAsync(Guid areaId)
    {
        // No de-duplication is done, so a user linked twice to the area is returned twice.
        var userIds = await Repository.Where(m => m.AreaId == areaId).Select(m => m.UserId).ToListAsync();
        // WhenAll returns the users in the same order as the ids it was given.
        return new(await Task.WhenAll(userIds.Select(_userService.GetAsync)));
    }

    public Task<IdentityUserDto> GetUserAsync(Guid userId)
    {
        return _userService.GetAsync(userId);
    }
}
