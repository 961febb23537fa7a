/*
 * Menu resource with identity, Etag, version pointers and display fields; the nested validator
 * checks only Name and Description.
 */
using FluentValidation;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources.Menu;

public class Menu : IOwnedResource
{
    public Guid Id { get; set; }
    public Guid? BaseMenuId { get; set; }
    public long Etag { get; set; }
    public Guid LatestVersionId { get; set; }
    /// <summary>
    /// Nullable while LatestVersionId is not, so a menu may have no published version recorded.
    /// </summary>
    public Guid? LatestPublishedVersionId { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime? LastModifiedAt { get; set; }
    public string Name { get; set; } = null!;
    public string Description { get; set; } = null!;
    public bool IsHidden { get; set; }

    public class Validator : AbstractValidator<Menu>
    {
        public Validator()
        {
            // Both text fields must be non-blank and at most 200 characters; 201 characters fail.
            RuleFor(i => i.Name).NotEmpty().MaximumLength(200);
            RuleFor(i => i.Description).NotEmpty().MaximumLength(200);
        }
    }
}
