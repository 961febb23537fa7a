/*
 * Rule registered as MinimumOrderAmount, holding a decimal threshold that is written as the data
 * object under its type number.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules
{
    [CouponRuleType(CouponRuleTypes.MinimumOrderAmount)]
    public class MinimumOrderAmountRule : ICouponRule
    {
        public decimal MinimumOrderAmount { get; set; }
    }
}
