/*
 * Paging input for the area list, with no filter beyond skip count and page size.
 */
namespace Zalvotia.Ics.Visitor.Infos.Dtos;

public class VisitorAreaGetListInput : PagedResultRequestDto
{
}
