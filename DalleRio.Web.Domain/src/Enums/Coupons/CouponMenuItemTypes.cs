/*
 * Coupon menu item kinds: Product is 1 and ProductGroup is 2; no member is 0.
 */
namespace DalleRio.Web.Domain.Enums.Coupons;

public enum CouponMenuItemTypes
{
    Product = 1,
    ProductGroup = 2
}
