/*
 * Checks the coupon model without any services. A coupon config goes to JSON and back with each
 * reward, rule and exception kept as its concrete type, and empty rule and exception lists are
 * left out of the JSON. A coupon's validity depends on its expiration date and the redemptions it
 * has left. The validator flags a missing code, reward type and config.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Exceptions;
using DalleRio.Web.Domain.Models.Resources.Coupons.Rewards;
using DalleRio.Web.Domain.Models.Resources.Coupons.Rules;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

namespace DalleRio.Tests.Domain;

public class CouponTests
{
    [Fact]
    public void CouponSerializer_round_trips_rewards_rules_and_exceptions_by_their_type()
    {
        var storeId = Guid.NewGuid();
        var config = new CouponConfig
        {
            Reward = new PercentageReward { Percentage = 12.5m },
            Rules = new List<ICouponRule> { new TimeRule { StartTime = TimeSpan.FromHours(11), EndTime = TimeSpan.FromHours(14) } },
            Exceptions = new List<ICouponException> { new ExcludeStoresException { ExcludedStoreIds = new List<Guid> { storeId } } }
        };

        string json = CouponSerializer.Serialize(config);
        CouponConfig result = CouponSerializer.Deserialize(json);

        // The reward type is written as the enum's integer under "type", so the expected text is
        // built from the enum rather than from a fixed number.
        Assert.Contains($"\"type\":{(int)CouponRewardTypes.Percentage}", json);
        Assert.Equal(12.5m, Assert.IsType<PercentageReward>(result.Reward).Percentage);
        Assert.Equal(TimeSpan.FromHours(14), Assert.IsType<TimeRule>(Assert.Single(result.Rules)).EndTime);
        // The excluded stores are read through Coupon.ExcludedStoreIds, which takes them from its
        // config, so wrapping the deserialized config in a Coupon shows that the exception kept
        // its store id.
        Assert.Equal(storeId, Assert.Single(new Coupon { CouponConfig = result }.ExcludedStoreIds));
    }

    [Fact]
    public void CouponSerializer_leaves_out_empty_rule_and_exception_lists()
    {
        var config = new CouponConfig { Reward = new FreeDeliveryReward(), Rules = new List<ICouponRule>(), Exceptions = new List<ICouponException>() };

        string json = CouponSerializer.Serialize(config);

        Assert.DoesNotContain("Rules", json);
        Assert.DoesNotContain("Exceptions", json);
        // Because the empty lists are omitted rather than written as [], reading the JSON back
        // gives null for Rules, not an empty list.
        Assert.Null(CouponSerializer.Deserialize(json).Rules);
    }

    [Fact]
    public void Coupon_validity_follows_expiration_and_redemptions_left()
    {
        Assert.True(new Coupon { ExpirationDate = DateTime.UtcNow.AddDays(1), NumberOfRedemptionsLeft = 1 }.IsValid);
        // Only the expiration is set here, and a date in the past is enough to make the coupon
        // invalid.
        Assert.False(new Coupon { ExpirationDate = DateTime.UtcNow.AddDays(-1) }.IsValid);
        // No expiration is set; zero redemptions left is enough on its own to make the coupon
        // invalid.
        Assert.False(new Coupon { NumberOfRedemptionsLeft = 0 }.IsValid);
    }

    [Fact]
    public void Coupon_validator_requires_code_reward_type_and_config()
    {
        var validator = new Coupon.Validator();

        var errors = validator.Validate(new Coupon()).Errors.Select(i => i.PropertyName).ToList();

        Assert.Contains(nameof(Coupon.Code), errors);
        Assert.Contains(nameof(Coupon.RewardType), errors);
        Assert.Contains(nameof(Coupon.CouponConfig), errors);
        // An empty CouponConfig passes, so the validator only needs the config to be present and
        // does not look for a reward or rules inside it.
        Assert.True(validator.Validate(new Coupon { Code = "WELCOME", RewardType = CouponRewardTypes.Percentage, CouponConfig = new CouponConfig() }).IsValid);
    }
}
