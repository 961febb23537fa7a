/*
 * Attaches an optional remark to a shift; the validator requires a non-empty ShiftId and caps the
 * remark at 1000 characters, with null allowed.
 */
using FluentValidation;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources;

public class ShiftLog : IResource
{
    public Guid Id { get; set; }
    public Guid ShiftId { get; set; }
    public DateTime CreatedAt { get; set; }
    public string? Remark { get; set; }

    public class Validator : AbstractValidator<ShiftLog>
    {

        public Validator()
        {
            RuleFor(i => i.ShiftId).NotNull().NotEmpty();
            RuleFor(i => i.Remark).MaximumLength(1000);
        }
    }
}
