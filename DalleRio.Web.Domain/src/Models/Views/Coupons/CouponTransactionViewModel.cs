/*
 * One entry in a coupon's history: the coupon, store name, order, time, type and source. OrderId
 * is nullable, so an entry may have no order; OrderNumber is a separate string.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons;

namespace DalleRio.Web.Domain.Models.Views.Coupons;

public class CouponTransactionViewModel
{
    public Guid Id { get; set; }

    public Guid CouponId { get; set; }

    public Coupon Coupon { get; set; }

    public string StoreName { get; set; }

    public Guid? OrderId { get; set; }

    public string OrderNumber { get; set; }

    public DateTime TransactionAt { get; set; }

    public CouponTransactionTypes TransactionType { get; set; }

    public CouponTransactionSourceTypes TransactionSource { get; set; }
}
