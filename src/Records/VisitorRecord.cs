/*
 * A stored visit request with its area, door, requester id, name, review status and remark.
 */
namespace Zalvotia.Ics.Visitor.Records;

public class VisitorRecord
{
    public Guid Id { get; set; }
    public Guid AreaId { get; set; }
    public Guid DoorId { get; set; }
    public string OpendId { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// New records start as Pending, the zero value, because the create input carries no status.
    /// </summary>
    public VisitorRecordStatus Status { get; set; }
    public string CheckRemark { get; set; }
    /// <summary>
    /// Local server time, set when the object is built.
    /// </summary>
    public DateTime CreationTime { get; set; } = DateTime.Now;
}
