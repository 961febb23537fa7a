/*
 * Twelve coupon rule kinds numbered implicitly 0 to 11; Unknown is 0 and StartDate, the last, is
 * 11.
 */
namespace DalleRio.Web.Domain.Enums.Coupons;

public enum CouponRuleTypes
{
    Unknown,
    Days,
    Time,
    MinimumNumberOfProducts,
    MinimumOrderAmount,
    NewCustomersOnly,
    OrderType,
    MaximumRedemptions,
    OrderInAdvance,
    OnlineOrdersOnly,
    ExpirationDate,
    StartDate
}
