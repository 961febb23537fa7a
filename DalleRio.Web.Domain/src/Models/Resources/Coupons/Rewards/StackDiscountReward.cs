/*
 * Reward registered as StackDiscount, holding a list of CouponDiscountStack tiers, each with its
 * own product count, items and discount.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rewards
{
    [CouponRewardType(CouponRewardTypes.StackDiscount)]
    public class StackDiscountReward : ICouponReward
    {
        public List<CouponDiscountStack> DiscountStacks { get; set; }
    }
}
