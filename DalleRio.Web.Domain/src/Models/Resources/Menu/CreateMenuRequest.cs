/*
 * Request models for creating a menu and for creating a menu version from a draft; only
 * CreateMenuVersion carries validation rules.
 */
using DalleRio.Application.Menu.Composition;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Resources.Menu;

public class CreateMenuRequest
{
    public Guid OrganisationId { get; set; }
    public MenuSettings Settings { get; set; } = null!;
    public Menu Menu { get; set; } = null!;
}

public class CreateMenuVersion
{
    public Guid DraftMenuVersionId { get; set; }
    public MenuDescription MenuDescription { get; set; } = null!;
    public MenuMasterData MenuMasterData { get; set; } = null!;
    public string Description { get; set; } =null!;

    public class Validator : AbstractValidator<CreateMenuVersion>
    {
        public Validator()
        {
            // Description fails on null, empty or whitespace text and on text longer than 200
            // characters.
            RuleFor(i => i.Description).NotNull().NotEmpty().MaximumLength(200);
            RuleFor(i => i.MenuDescription).NotNull();
            RuleFor(i => i.MenuMasterData).NotNull();
            // Guid.Empty fails NotEmpty, so a draft version id must be set.
            RuleFor(i => i.DraftMenuVersionId).NotEmpty();
        }
    }
}
