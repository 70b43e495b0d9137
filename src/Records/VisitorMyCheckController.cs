/*
 * Serves a check view of visitor records under /api/ics/visitor/records/my-check. It offers get,
 * paged list and one update, and each call is forwarded to IVisitorMyCheckAppService.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Visitor.Records.Dtos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Visitor.Records;

[RemoteService(Name = "Visitor")]
[Route("/api/ics/visitor/records/my-check")]
public class VisitorMyCheckController : VisitorController, IVisitorMyCheckAppService
{
    private readonly IVisitorMyCheckAppService _service;

    public VisitorMyCheckController(IVisitorMyCheckAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// There is no create or delete here, and the only write takes CheckVisitorRecordDto rather
    /// than a general update DTO.
    /// </summary>
    [HttpPut]
    [Route("{id}")]
    public virtual Task<VisitorRecordDto> UpdateAsync(Guid id, CheckVisitorRecordDto input)
    {
        return _service.UpdateAsync(id, input);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<VisitorRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<VisitorRecordDto>> GetListAsync(VisitorRecordGetListInput input)
    {
        return _service.GetListAsync(input);
    }
}
