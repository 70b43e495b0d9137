/*
 * An area as the API returns it: the inherited id and the name.
 */
namespace Zalvotia.Ics.Visitor.Infos.Dtos;

public class VisitorAreaDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
