/*
 * Metadata for a menu: identity, owning MenuId and creation time over
 * DynamicColumnValuesEntityBase.
 */
using FluentValidation;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources.Menu;

public class MenuMetadata : DynamicColumnValuesEntityBase
{
    public Guid Id { get; set; }
    public Guid MenuId { get; set; }
    public DateTime CreatedAt { get; set; }
}
