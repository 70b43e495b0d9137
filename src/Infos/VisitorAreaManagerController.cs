/*
 * Exposes area-manager assignments over HTTP under /api/ics/visitor/infos/area-manager and passes
 * each request straight to IVisitorAreaManagerAppService. Besides create, update, delete, get and
 * paged listing, it offers two lookups that return ABP identity users rather than manager records:
 * one lists the users for an area and one fetches a single user.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Identity;

namespace Zalvotia.Ics.Visitor.Infos;

[RemoteService(Name = "Visitor")]
[Route("/api/ics/visitor/infos/area-manager")]
public class VisitorAreaManagerController : VisitorController, IVisitorAreaManagerAppService
{
    private readonly IVisitorAreaManagerAppService _service;

    public VisitorAreaManagerController(IVisitorAreaManagerAppService service) 
    {
        _service = service;
    }

    [HttpPost]
    [Route("")]
    public virtual Task<VisitorAreaManagerDto> CreateAsync(CreateVisitorAreaManagerDto input)
    {
        return _service.CreateAsync(input);
    }

    /// <summary>
    /// Updates take a different DTO type than creates, so the fields accepted by each can differ.
    /// </summary>
    [HttpPut]
    [Route("{id}")]
    public virtual Task<VisitorAreaManagerDto> UpdateAsync(Guid id, UpdateVisitorAreaManagerDto input)
    {
        return _service.UpdateAsync(id, input);
    }

    [HttpDelete]
    [Route("{id}")]
    public virtual Task DeleteAsync(Guid id)
    {
        return _service.DeleteAsync(id);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<VisitorAreaManagerDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<VisitorAreaManagerDto>> GetListAsync(VisitorAreaManagerGetListInput input)
    {
        return _service.GetListAsync(input);
    }

    /// <summary>
    /// This route has two segments, all-users/{areaId}, so it never collides with the
    /// single-segment {id} routes.
    /// </summary>
    [HttpGet]
    [Route("all-users/{areaId}")]
    public Task<ListResultDto<IdentityUserDto>> GetAllUsersAsync(Guid areaId)
    {
        return _service.GetAllUsersAsync(areaId);
    }
    
    /// <summary>
    /// The id here is a user id, not a manager record id, and the user/ prefix keeps this route
    /// apart from GetAsync.
    /// </summary>
    [HttpGet]
    [Route("user/{userId}")]
    public Task<IdentityUserDto> GetUserAsync(Guid userId)
    {
        return _service.GetUserAsync(userId);
    }
}
