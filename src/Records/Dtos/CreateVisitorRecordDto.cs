/*
 * Visit-request input; name and OpendId must be non-empty, and omitted ids bind as empty Guids.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Visitor.Records.Dtos;

public class CreateVisitorRecordDto
{
    public Guid AreaId { get; set; }
    public Guid DoorId { get; set; }

    [Required]
    public string OpendId { get; set; }

    [Required]
    public string Name { get; set; }
}
