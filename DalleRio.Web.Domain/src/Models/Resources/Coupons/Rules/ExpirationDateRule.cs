/*
 * Rule registered as ExpirationDate. The date is nullable, and a null date is left out of the
 * serialized JSON.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules
{
    [CouponRuleType(CouponRuleTypes.ExpirationDate)]
    public class ExpirationDateRule : ICouponRule
    {
        public DateTime? ExpirationDate { get; set; }
    }
}
