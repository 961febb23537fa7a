namespace DalleRio.Web.Domain.Models.Resources.Coupons.Exceptions;

/// <summary>
/// A coupon exception; its class carries the attribute that names its type in the coupon's JSON.
/// </summary>
public interface ICouponException
{
}
