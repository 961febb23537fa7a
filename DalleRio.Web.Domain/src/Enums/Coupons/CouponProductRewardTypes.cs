/*
 * Product reward kinds numbered 1 to 3, so no member has the value 0.
 */
namespace DalleRio.Web.Domain.Enums.Coupons;

public enum CouponProductRewardTypes
{
    DiscountAmount = 1,
    DiscountPercentage = 2,
    FreeProduct = 3
}
