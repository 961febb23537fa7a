namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rewards;

/// <summary>
/// A coupon reward; its class carries the attribute that names its type in the coupon's JSON.
/// </summary>
public interface ICouponReward
{
}
