/*
 * A stored area row: a Guid key and a display name.
 */
namespace Zalvotia.Ics.Visitor.Infos;

public class VisitorArea
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}
