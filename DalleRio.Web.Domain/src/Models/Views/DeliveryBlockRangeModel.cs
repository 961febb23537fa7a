/*
 * Extends DeliveryBlockRange with an active flag, a selected post-code area and a PostCodes list
 * expanded from the range bounds. Its validator layers extra rules on the base DeliveryBlockRange
 * rules.
 */
using FluentValidation;

using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Domain.Models.Views;

public class DeliveryBlockRangeModel : DeliveryBlockRange
{
    public bool IsActive { get; set; }

    public PostCodeArea? SelectedPostCodeArea { get; set; }

    public IEnumerable<int> PostCodes
    {
        get
        {
            var result = new List<int>();

            // Keeps only the numeric characters of each bound before parsing. If either parse
            // fails, the list stays empty. Example: start "1000AB" and end "1003" give 1000, 1001,
            // 1002, 1003.
            if (int.TryParse(new string(RangeStart.Where(c => char.IsNumber(c)).ToArray()), out int rangeStart)
                && int.TryParse(new string(RangeEnd.Where(c => char.IsNumber(c)).ToArray()), out int rangeEnd))
            {
                // A start above the end yields an empty list. The list is rebuilt on every read.
                for (int i = rangeStart; i <= rangeEnd; i++)
                {
                    result.Add(i);
                }
            }

            return result;
        }
    }

    public class Validator : AbstractValidator<DeliveryBlockRangeModel>
    {
        public Validator()
        {
            RuleFor(x => x.RangeEnd)
                .NotEmpty().WithMessage("Range end shouldn't be empty.");

            RuleFor(x => x.RangeStart)
                .NotEmpty().WithMessage("Range start shouldn't be empty.");

            RuleFor(x => x.ExtraDeliveryTime)
                .NotNull().WithMessage("Max. number of team members is required")
                .GreaterThan(0).WithMessage("Max. number of team members must be greater than 0");

            // Also runs the base DeliveryBlockRange validator on the same object.
            RuleFor(x => x).NotNull().SetValidator(new DeliveryBlockRange.Validator());
        }
    }
}
