// Stand-in for the ABP package Volo.Abp.Identity, which is not served here.
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Identity;

public class IdentityUserDto : EntityDto<Guid>
{
    public string UserName { get; set; }
    public string Name { get; set; }
}

public interface IIdentityUserAppService : IApplicationService
{
    Task<IdentityUserDto> GetAsync(Guid id);
}

public class IdentityUserAppService(IConfiguration configuration) : IIdentityUserAppService, ITransientDependency
{
    /// <summary>
    /// Users are read from configuration; an unknown id gives null here, where ABP throws.
    /// </summary>
    public Task<IdentityUserDto> GetAsync(Guid id) =>
        Task.FromResult(configuration.GetSection("Identity:Users").Get<IdentityUserDto[]>().FirstOrDefault(u => u.Id == id));
}
