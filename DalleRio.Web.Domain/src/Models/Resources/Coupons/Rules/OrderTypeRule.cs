/*
 * Rule registered as OrderType, with three independent flags for eat-in, take-away and delivery,
 * each defaulting to false.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules
{
    [CouponRuleType(CouponRuleTypes.OrderType)]
    public class OrderTypeRule : ICouponRule
    {
        public bool EatIn { get; set; }

        public bool TakeAway { get; set; }

        public bool Delivery { get; set; }
    }
}
