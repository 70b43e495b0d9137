/*
 * Input for editing a manager link; it carries only the user id, so the link keeps its area.
 */
namespace Zalvotia.Ics.Visitor.Infos.Dtos;

public class UpdateVisitorAreaManagerDto
{
    public Guid UserId { get; set; }
}
