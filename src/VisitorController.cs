/*
 * Base for the visitor controllers that makes their localizer read texts from VisitorResource.
 */
using Zalvotia.Ics.Visitor.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.Visitor;

public abstract class VisitorController : AbpControllerBase
{
    protected VisitorController()
    {
        LocalizationResource = typeof(VisitorResource);
    }
}
