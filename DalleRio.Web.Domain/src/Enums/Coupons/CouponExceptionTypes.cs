/*
 * Coupon exception kinds; Unknown is 0, so an unset value reads as Unknown.
 */
namespace DalleRio.Web.Domain.Enums.Coupons;

public enum CouponExceptionTypes
{
    Unknown,
    ExcludeProductsOrProductGroups,
    ExcludeStores
}
