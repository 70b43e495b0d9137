/*
 * Full edit input; an omitted status maps in as Pending.
 */
namespace Zalvotia.Ics.Visitor.Records.Dtos;

public class UpdateVisitorRecordDto : CreateVisitorRecordDto
{
    public VisitorRecordStatus Status { get; set; }
}
