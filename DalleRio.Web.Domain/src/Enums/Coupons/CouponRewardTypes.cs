/*
 * Coupon reward kinds numbered implicitly 0 to 6, with Unknown as the default.
 */
namespace DalleRio.Web.Domain.Enums.Coupons;

public enum CouponRewardTypes
{
    Unknown,
    MoneyAmount,
    Percentage,
    Product,
    CombiDeal,
    FreeDelivery,
    StackDiscount
}
