/*
 * Review input; only its status and remark are copied onto a record.
 */
namespace Zalvotia.Ics.Visitor.Records.Dtos;

public class CheckVisitorRecordDto
{
    public VisitorRecordStatus Status { get; set; }
    public string CheckRemark { get; set; }
}
