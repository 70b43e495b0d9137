/*
 * Input for adding a manager link: the area id plus the inherited user id.
 */
namespace Zalvotia.Ics.Visitor.Infos.Dtos;

public class CreateVisitorAreaManagerDto : UpdateVisitorAreaManagerDto
{
    public Guid AreaId { get; set; }
}
