/*
 * Rule registered as MaximumRedemptions, holding an integer limit; a data object that omits the
 * limit deserializes it as 0.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules
{
    [CouponRuleType(CouponRuleTypes.MaximumRedemptions)]
    public class MaximumRedemptionsRule : ICouponRule
    {
        public int MaximumRedemptions { get; set; }
    }
}
