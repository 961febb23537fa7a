/*
 * Describes a store holiday with optional start and end dates and a note. The validator only
 * requires a non-empty store id, so the dates are not checked.
 */
using DalleRio.Application.Resources;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Resources.Holidays;

public class Holiday : IResource, IAuditableEntity
{
    public Guid Id { get; set; }

    public Guid StoreId { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public DateTime CreatedAt { get; set; }

    public string Note { get; set; }

    public class Validator : AbstractValidator<Holiday>
    {
        public Validator()
        {
            RuleFor(i => i.StoreId)
                .NotEmpty();
        }
    }
}
