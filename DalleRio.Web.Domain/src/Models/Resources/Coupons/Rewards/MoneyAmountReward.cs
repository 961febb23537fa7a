/*
 * Reward registered as MoneyAmount, holding a decimal Amount; the reward converter writes it under
 * that type number.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rewards
{
    [CouponRewardType(CouponRewardTypes.MoneyAmount)]
    public class MoneyAmountReward : ICouponReward
    {
        public decimal Amount { get; set; }
    }
}
