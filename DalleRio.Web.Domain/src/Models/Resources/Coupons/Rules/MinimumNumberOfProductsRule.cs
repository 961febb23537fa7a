/*
 * Rule registered as MinimumNumberOfProducts, holding an integer count that is written inside the
 * rule converter's data object.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules
{
    [CouponRuleType(CouponRuleTypes.MinimumNumberOfProducts)]
    public class MinimumNumberOfProductsRule : ICouponRule
    {
        public int MinimumNumberOfProducts { get; set; }
    }
}
