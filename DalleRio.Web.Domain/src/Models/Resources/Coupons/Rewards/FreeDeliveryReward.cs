/*
 * Reward registered as FreeDelivery. Its flag defaults to true, so JSON that omits the flag still
 * deserializes as true.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rewards
{
    [CouponRewardType(CouponRewardTypes.FreeDelivery)]
    public class FreeDeliveryReward : ICouponReward
    {
        public bool FreeDelivery { get; set; } = true;
    }
}
