/*
 * Reward registered as CombiDeal, holding a list of reward items, a RequiredNumberOfItems count
 * and a Price; CouponRewardMap resolves it through the attribute.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rewards
{
    [CouponRewardType(CouponRewardTypes.CombiDeal)]
    public class CombiDealReward : ICouponReward
    {
        public List<CouponMenuItem> RewardItems { get; set; }

        public int RequiredNumberOfItems { get; set; }

        public decimal Price { get; set; }
    }
}
