/*
 * Rule registered as Time, holding a start TimeSpan and an end TimeSpan; CouponRuleMap resolves it
 * when serializing.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules
{
    [CouponRuleType(CouponRuleTypes.Time)]
    public class TimeRule : ICouponRule
    {
        public TimeSpan StartTime { get; set; }

        public TimeSpan EndTime { get; set; }
    }
}
