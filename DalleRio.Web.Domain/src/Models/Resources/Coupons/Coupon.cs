/*
 * Describes a coupon: its code, name, reward type, configuration, optional start and expiry times
 * and a redemption limit, with a nested FluentValidation validator. IsValid joins the expiry and
 * redemption checks, and ExcludedStoreIds reads the store list out of the configuration's
 * exceptions.
 */
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Exceptions;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Resources.Coupons;

public class Coupon : IOwnedResource, ISoftDeleteEntity
{
    public Guid Id { get; set; }

    public long Etag { get; set; }

    public DateTime CreatedAt { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public string RedemptionMessage { get; set; }

    public CouponRewardTypes RewardType { get; set; }

    public CouponConfig CouponConfig { get; set; }

    public bool AutoAddToCart { get; set; }

    public DateTime? ExpirationDate { get; set; }

    public DateTime? StartDate { get; set; }

    public int? NumberOfRedemptionsLeft { get; set; }

    /// <summary>
    /// A null expiry means no expiry, and null redemptions means no limit. With
    /// NumberOfRedemptionsLeft at 0 the coupon is invalid even before expiry. StartDate plays no
    /// part here.
    /// </summary>
    public bool IsValid =>
        (ExpirationDate is null || ExpirationDate > DateTime.UtcNow) &&
        NumberOfRedemptionsLeft is null or > 0;

    /// <summary>
    /// Gives null when the config, its exception list or any ExcludeStoresException is absent; if
    /// several exist, only the first one counts.
    /// </summary>
    public List<Guid> ExcludedStoreIds =>
        CouponConfig
            ?.Exceptions
            ?.OfType<ExcludeStoresException>()
            .FirstOrDefault()
            ?.ExcludedStoreIds;

    public class Validator : AbstractValidator<Coupon>
    {
        public Validator()
        {
            RuleFor(i => i.Code)
                .NotEmpty();

            RuleFor(i => i.RewardType)
                .NotEmpty();

            RuleFor(i => i.CouponConfig)
                .NotNull();

            RuleFor(i => i.StartDate);
        }
    }
}
