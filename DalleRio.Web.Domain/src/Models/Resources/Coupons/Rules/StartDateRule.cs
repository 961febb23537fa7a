/*
 * Rule registered as StartDate. The nullable date is dropped from the written JSON when it is
 * null.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules
{
    [CouponRuleType(CouponRuleTypes.StartDate)]
    public class StartDateRule : ICouponRule
    {
        public DateTime? StartDate { get; set; }
    }
}
