/*
 * Rule registered as OnlineOrdersOnly. Its flag defaults to true, and it stays true when the data
 * object omits it.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules
{
    [CouponRuleType(CouponRuleTypes.OnlineOrdersOnly)]
    public class OnlineOrdersOnlyRule : ICouponRule
    {
        public bool OnlineOrdersOnly { get; set; } = true;
    }
}
