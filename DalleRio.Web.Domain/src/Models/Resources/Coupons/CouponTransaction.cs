/*
 * Records one coupon event, tied to a coupon and optionally to a store and an order, with its
 * time, type and source. The nested validator checks these fields.
 */
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums.Coupons;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Resources.Coupons;

public class CouponTransaction : IOwnedResource, IResource, IAuditableEntity
{
    public Guid Id { get; set; }

    public long Etag { get; set; }

    public DateTime CreatedAt { get; set; }

    public Guid CouponId { get; set; }

    public Guid? StoreId { get; set; }

    public Guid? OrderId { get; set; }

    public DateTime TransactionAt { get; set; }

    public CouponTransactionTypes TransactionType { get; set; }

    public CouponTransactionSourceTypes TransactionSource { get; set; }

    public class Validator : AbstractValidator<CouponTransaction>
    {
        public Validator()
        {
            // NotEmpty rejects Guid.Empty, so an unset coupon id fails.
            RuleFor(i => i.CouponId)
                .NotEmpty();

            // NotEmpty rejects default(DateTime), so an unset time fails.
            RuleFor(i => i.TransactionAt)
                .NotEmpty();

            // NotEmpty rejects the type's default value, while the source below only has to be
            // non-null.
            RuleFor(i => i.TransactionType)
                .NotEmpty();

            RuleFor(i => i.TransactionSource)
                .NotNull();
        }
    }
}
