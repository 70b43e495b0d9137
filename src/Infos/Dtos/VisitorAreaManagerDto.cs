/*
 * A manager link as the API returns it, pairing an area id with a user id.
 */
namespace Zalvotia.Ics.Visitor.Infos.Dtos;

public class VisitorAreaManagerDto : EntityDto<Guid>
{
    public Guid AreaId { get; set; }
    public Guid UserId { get; set; }
}
