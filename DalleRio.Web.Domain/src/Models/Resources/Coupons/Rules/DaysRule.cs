/*
 * Rule registered as Days, holding a Weekdays value; CouponRuleMap and the rule converter resolve
 * the class by that type.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;
using DalleRio.Application.Menu;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules
{
    [CouponRuleType(CouponRuleTypes.Days)]
    public class DaysRule : ICouponRule
    {
        public Weekdays ValidOnDays { get; set; }
    }
}
