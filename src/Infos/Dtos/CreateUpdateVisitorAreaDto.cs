/*
 * Input for creating or renaming an area; Required turns away a missing or empty name.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Visitor.Infos.Dtos;

public class CreateUpdateVisitorAreaDto
{
    [Required]
    public string Name { get; set; }
}
