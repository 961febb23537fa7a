/*
 * One tier of a StackDiscountReward. It is not an ICouponReward, so it serializes as a plain
 * nested object without a type number.
 */
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rewards
{
    public class CouponDiscountStack
    {
        public int NumberOfProducts { get; set; }

        public List<CouponMenuItem> RewardItems { get; set; }

        public decimal Discount { get; set; }
    }
}
