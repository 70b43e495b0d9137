/*
 * Provides create, update, delete, get and paged list for visitor records under
 * /api/ics/visitor/records/record, handing each call unchanged to IVisitorRecordAppService.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Visitor.Records.Dtos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Visitor.Records;

[RemoteService(Name = "Visitor")]
[Route("/api/ics/visitor/records/record")]
public class VisitorRecordController : VisitorController, IVisitorRecordAppService
{
    private readonly IVisitorRecordAppService _service;

    public VisitorRecordController(IVisitorRecordAppService service)
    {
        _service = service;
    }

    [HttpPost]
    [Route("")]
    public virtual Task<VisitorRecordDto> CreateAsync(CreateVisitorRecordDto input)
    {
        return _service.CreateAsync(input);
    }

    /// <summary>
    /// The id comes from the path and the body carries the new values in UpdateVisitorRecordDto,
    /// unlike the my-check update.
    /// </summary>
    [HttpPut]
    [Route("{id}")]
    public virtual Task<VisitorRecordDto> UpdateAsync(Guid id, UpdateVisitorRecordDto input)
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
    public virtual Task<VisitorRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// VisitorRecordGetListInput is shared with the my-check and publish lists, so a change to its
    /// fields affects all three endpoints.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<VisitorRecordDto>> GetListAsync(VisitorRecordGetListInput input)
    {
        return _service.GetListAsync(input);
    }
}
