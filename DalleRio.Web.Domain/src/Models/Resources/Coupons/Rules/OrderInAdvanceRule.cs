/*
 * Rule registered as OrderInAdvance, holding a whole number of hours; CouponRuleMap resolves it
 * during serialization.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules
{
    [CouponRuleType(CouponRuleTypes.OrderInAdvance)]
    public class OrderInAdvanceRule : ICouponRule
    {
        public int HoursInAdvance { get; set; }
    }
}
