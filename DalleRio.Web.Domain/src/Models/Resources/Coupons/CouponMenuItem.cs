/*
 * Identifies a menu entry for a coupon by menu id and item type, with optional product group and
 * product ids.
 */
using DalleRio.Web.Domain.Enums.Coupons;

namespace DalleRio.Web.Domain.Models.Resources.Coupons;

public class CouponMenuItem
{
    public Guid MenuId { get; set; }

    public CouponMenuItemTypes CouponItemType { get; set; }

    public Guid? ProductGroupId { get; set; }

    public Guid? ProductId { get; set; }
}
