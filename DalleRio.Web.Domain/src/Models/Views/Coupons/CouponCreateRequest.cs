/*
 * Declares no members, so an instance carries no data.
 */
namespace DalleRio.Web.Domain.Models.Views.Coupons;

public class CouponCreateRequest
{
}
