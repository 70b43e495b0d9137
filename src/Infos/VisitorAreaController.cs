/*
 * Exposes visitor areas over HTTP under /api/ics/visitor/infos/area. Each create, update, delete,
 * get, paged list and full list call is passed unchanged to the injected IVisitorAreaAppService,
 * which does all validation and data access.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Visitor.Infos;

[RemoteService(Name = "Visitor")]
[Route("/api/ics/visitor/infos/area")]
public class VisitorAreaController : VisitorController, IVisitorAreaAppService
{
    /// <summary>
    /// Every action delegates here, so this controller adds only routes and HTTP verbs on top of
    /// the service.
    /// </summary>
    private readonly IVisitorAreaAppService _service;

    public VisitorAreaController(IVisitorAreaAppService service) 
    {
        _service = service;
    }

    [HttpPost]
    [Route("")]
    public virtual Task<VisitorAreaDto> CreateAsync(CreateUpdateVisitorAreaDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpPut]
    [Route("{id}")]
    public virtual Task<VisitorAreaDto> UpdateAsync(Guid id, CreateUpdateVisitorAreaDto input)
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
    public virtual Task<VisitorAreaDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<VisitorAreaDto>> GetListAsync(VisitorAreaGetListInput input)
    {
        return _service.GetListAsync(input);
    }
    
    /// <summary>
    /// The literal segment all outranks the {id} parameter route in ASP.NET Core routing, so GET
    /// .../area/all reaches this action rather than GetAsync.
    /// </summary>
    [HttpGet]
    [Route("all")]
    public Task<ListResultDto<VisitorAreaDto>> GetListAllAsync()
    {
        return _service.GetListAllAsync();
    }
}
