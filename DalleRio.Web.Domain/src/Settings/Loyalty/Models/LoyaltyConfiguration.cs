/*
 * Configures how a loyalty programme credits points: reservation and balance lifetimes, an
 * accretion type, rules deciding which clients accrue, and the reward flow with its settings.
 * ShouldAccrete answers from the active rule. The nested validator enforces exactly one active
 * rule, which ShouldAccrete relies on.
 */
using DalleRio.Web.Domain.Enums;
using FluentValidation;

namespace DalleRio.Web.Domain.Settings.Loyalty.Models;

public class LoyaltyConfiguration
{
    /// <summary>
    /// Indicates how long the reserved points will remain unavailable before becoming expired.
    /// Applicable only when the reward flow is set to <see cref="RewardFlows.Flexible"/>. 
    /// </summary>
    public TimeSpan ReservationsExpireAfter { get; set; } = TimeSpan.FromHours(6);

    /// <summary>
    /// Defines how long a particular balance remains valid from the day it is credited.
    /// </summary>
    public TimeSpan? ExpiresAfter { get; set; }

    public AccretionTypes AccretionType { get; set; } = AccretionTypes.Always;

    public IEnumerable<AccretionRule> AccretionRules { get; set; }

    public RewardFlows RewardFlow { get; set; }

    public CouponRewardFlowConfiguration CouponRewardFlowConfiguration { get; set; }

    public FlexibleRewardFlowConfiguration FlexibleRewardFlowConfiguration { get; set; }

    /// <summary>
    /// Takes the first active rule and returns true when its ClientIdentifiers is null or contains
    /// providerIdentifier; with identifiers [3, 7], 7 gives true and 5 false. First throws when no
    /// rule is active, so call this only on a configuration that passed the validator.
    /// </summary>
    public bool ShouldAccrete(int providerIdentifier)
        => AccretionRules
            .First(i => i.Active)
            ?.Out(i => i, out var rule)
            .ClientIdentifiers.IsNull()
                .Or(() => rule.ClientIdentifiers.Contains(providerIdentifier)) ?? false;

    #region Validators

    public class Validator : AbstractValidator<LoyaltyConfiguration>
    {
        public Validator()
        {
            // Validate rules in the collection.
            RuleFor(i => i.AccretionRules)
                .Cascade(CascadeMode.Stop)
                .NotEmpty()
                .Custom((rules, context) =>
                {
                    // Cascade Stop lets this run only after NotEmpty passed, so rules is neither
                    // null nor empty here. With two of three rules active, the count is 2 and the
                    // second failure is reported.
                    var count = rules.Count(i => i.Active);

                    if (count == 0)
                    {
                        context.AddFailure(nameof(AccretionRules), "At least one accretion rule must be active");
                        return;
                    }

                    if (count > 1)
                        context.AddFailure("Only one accretion rule can be active");
                });

            RuleForEach(i => i.AccretionRules)
                .SetValidator(new AccretionRule.Validator());

            // Configurations.
            RuleFor(i => i.ExpiresAfter)
                .GreaterThan(TimeSpan.FromDays(90))
                .When(i => i.ExpiresAfter.IsNotNull());

            // When covers the whole rule, so the coupon configuration is required and validated
            // only for the Coupon flow, and the flexible one only for Flexible.
            RuleFor(i => i.CouponRewardFlowConfiguration)
                .NotNull()
                .SetValidator(new CouponRewardFlowConfiguration.Validator())
                .When(i => i.RewardFlow == RewardFlows.Coupon);

            RuleFor(i => i.FlexibleRewardFlowConfiguration)
                .NotNull()
                .SetValidator(new FlexibleRewardFlowConfiguration.Validator())
                .When(i => i.RewardFlow == RewardFlows.Flexible);
        }
    }

    #endregion
}
