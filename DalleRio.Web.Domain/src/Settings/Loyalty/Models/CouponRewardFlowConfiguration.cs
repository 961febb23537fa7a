/*
 * Declares an empty reward flow configuration whose Validator holds no rules, so every instance
 * validates.
 */
using FluentValidation;

namespace DalleRio.Web.Domain.Settings.Loyalty.Models
{
    public class CouponRewardFlowConfiguration
    {
        public class Validator : AbstractValidator<CouponRewardFlowConfiguration>
        {
            public Validator()
            { }
        }
    }
}
