/*
 * A stored link that makes one user a manager of one area, held by ids only.
 */
namespace Zalvotia.Ics.Visitor.Infos;

public class VisitorAreaManager
{
    public Guid Id { get; set; }
    public Guid AreaId { get; set; }
    public Guid UserId { get; set; }
}
