/*
 * Extends TimeBlock with its shift blocks and nullable opening and delivery start and close times.
 * Its validator checks these times and the name, then runs the TimeBlock validator on the same
 * object.
 */
using DalleRio.Web.Domain.Models.Resources.Time;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Views;

public class TimeBlockModel : TimeBlock
{
    public class Validator : AbstractValidator<TimeBlockModel>
    {
        public Validator()
        {
            // Name comes from TimeBlock; it must be non-empty and at most 200 characters.
            RuleFor(x => x.Name).NotEmpty().WithMessage("Name shouldn't be empty.")
                .MaximumLength(200).WithMessage("The maximum length for the name should be 200 character.");
            RuleFor(x => x.OpeningStartTime).NotNull();
            RuleFor(x => x.OpeningCloseTime).NotNull();
            RuleFor(x => x.DeliveryStartTime).NotNull();
            RuleFor(x => x.DeliveryCloseTime).NotNull();
            // Running the TimeBlock validator on the whole object adds the rules of the base type
            // to the ones above.
            RuleFor(x => x).NotNull().SetValidator(new TimeBlock.Validator());
        }
    }

    public ICollection<TimeShiftBlock> TimeShiftBlocks { get; set; } = new List<TimeShiftBlock>();
    /// <summary>
    /// Each time starts at TimeSpan.Zero, so its NotNull rule fails only when a caller sets it to
    /// null.
    /// </summary>
    public TimeSpan? OpeningStartTime { get; set; } = TimeSpan.Zero;
    public TimeSpan? OpeningCloseTime { get; set; } = TimeSpan.Zero;
    public TimeSpan? DeliveryStartTime { get; set; } = TimeSpan.Zero;
    public TimeSpan? DeliveryCloseTime { get; set; } = TimeSpan.Zero;
}
