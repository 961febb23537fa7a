/*
 * Reward registered as Percentage, holding a decimal Percentage; CouponRewardMap looks it up
 * during serialization.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rewards
{
    [CouponRewardType(CouponRewardTypes.Percentage)]
    public class PercentageReward : ICouponReward
    {
        public decimal Percentage { get; set; }
    }
}
