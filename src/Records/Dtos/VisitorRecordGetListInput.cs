/*
 * Paging input with an optional OpendId filter; a null or empty value lists every record.
 */
namespace Zalvotia.Ics.Visitor.Records.Dtos;

public class VisitorRecordGetListInput : PagedResultRequestDto
{
    public string OpendId { get; set; }
}
