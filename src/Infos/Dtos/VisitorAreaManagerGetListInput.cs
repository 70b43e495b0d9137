/*
 * Paging input for the manager-link list, with no filter fields of its own.
 */
namespace Zalvotia.Ics.Visitor.Infos.Dtos;

public class VisitorAreaManagerGetListInput : PagedResultRequestDto
{
}
