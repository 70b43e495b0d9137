/*
 * Publishes visitor records under /api/ics/visitor/records/publish. It forwards create, get, paged
 * list and two latest-record lookups to IVisitorPublishAppService, using the same create DTO and
 * result DTO as the record controller.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Visitor.Records.Dtos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Visitor.Records;

[RemoteService(Name = "Visitor")]
[Route("/api/ics/visitor/records/publish")]
public class VisitorPublishController : VisitorController, IVisitorPublishAppService
{
    private readonly IVisitorPublishAppService _service;

    public VisitorPublishController(IVisitorPublishAppService service)
    {
        _service = service;
    }

    [HttpPost]
    [Route("")]
    public virtual Task<VisitorRecordDto> CreateAsync(CreateVisitorRecordDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<VisitorRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// opendId is not in the route template, so MVC binds it from the query string, as in GET
    /// .../publish/last/{doorId}?opendId=x.
    /// </summary>
    [HttpGet]
    [Route("last/{doorId}")]
    public Task<VisitorRecordDto> GetLastAsync(Guid doorId, string opendId)
    {
        return _service.GetLastAsync(doorId, opendId);
    }
    
    /// <summary>
    /// The literal last outranks {id}, so GET .../publish/last?opendId=x runs this overload, which
    /// passes no door.
    /// </summary>
    [HttpGet]
    [Route("last")]
    public Task<VisitorRecordDto> GetLastAsync(string opendId)
    {
        return _service.GetLastAsync(opendId);
    }
    
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<VisitorRecordDto>> GetListAsync(VisitorRecordGetListInput input)
    {
        return _service.GetListAsync(input);
    }
}
