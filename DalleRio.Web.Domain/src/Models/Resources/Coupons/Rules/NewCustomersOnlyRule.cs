/*
 * Rule registered as NewCustomersOnly. Its flag defaults to true, so an empty data object
 * deserializes with the flag set.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules
{
    [CouponRuleType(CouponRuleTypes.NewCustomersOnly)]
    public class NewCustomersOnlyRule : ICouponRule
    {
        public bool NewCustomersOnly { get; set; } = true;
    }
}
