namespace DalleRio.Web.Domain.Enums.Coupons;

/// <summary>
/// Steps of 10 from 10, so the default 0 matches no transaction type.
/// </summary>
public enum CouponTransactionTypes
{
    Creation = 10,              // A transaction type for creating a coupon
    Redemption = 20,            // A transaction type for redeeming a coupon
    RedemptionCancellation = 30 // A transaction type for canceling the redeeming of a coupon
}
