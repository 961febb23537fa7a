/*
 * Describes a reward setup: whether it is active, its reward flow and the items offered. Each item
 * has an ID, a public ID, required points and ledger text.
 */
using FluentValidation;

namespace DalleRio.Web.Domain.Settings.Loyalty.Models;

public class LoyaltyRewardConfiguration
{
    public bool IsActive { get; set; }

    public RewardFlows RewardFlow { get; set; }

    public IEnumerable<RewardItem> RewardItems { get; set; }
}

public class RewardItem
{
    public Guid ItemId { get; set; }

    public string PublicId { get; set; }

    public int RequiredPoints { get; set; }

    public string LedgerDescription { get; set; }

    #region Validators

    public class Validator : AbstractValidator<RewardItem>
    {
        public Validator()
        {
            // An item needs a non-empty ItemId, a PublicId with non-whitespace text, and
            // RequiredPoints of at least 1.
            RuleFor(i => i.ItemId)
                .NotEmpty();

            RuleFor(i => i.PublicId)
                .NotNull()
                .NotEmpty();

            RuleFor(i => i.RequiredPoints)
                .NotNull()
                .GreaterThan(0);
        }
    }

    #endregion
}
