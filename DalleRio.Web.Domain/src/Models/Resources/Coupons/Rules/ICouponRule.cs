namespace DalleRio.Web.Domain.Models.Resources.Coupons.Rules;

/// <summary>
/// A coupon rule; its class carries the attribute that names its type in the coupon's JSON.
/// </summary>
public interface ICouponRule
{
}
