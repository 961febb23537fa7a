/*
 * Reward registered as Product. It holds a product reward type, the affected menu items, and a
 * nullable discount amount and percentage; CouponSerializer leaves either discount out of the JSON
 * when it is null.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rewards
{
    [CouponRewardType(CouponRewardTypes.Product)]
    public class ProductReward : ICouponReward
    {
        public CouponProductRewardTypes ProductRewardType { get; set; }

        public List<CouponMenuItem> RewardItems { get; set; }

        public decimal? DiscountAmount { get; set; }

        public decimal? DiscountPercentage { get; set; }
    }
}
