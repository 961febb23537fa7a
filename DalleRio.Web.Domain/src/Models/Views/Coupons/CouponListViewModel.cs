/*
 * A coupon as shown in lists: its code, name, reward and config, validity window, redemption
 * counts and excluded stores.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons;

namespace DalleRio.Web.Domain.Models.Views.Coupons;

public class CouponListViewModel
{
    public Guid Id { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public string RedemptionMessage { get; set; }

    public bool IsValid { get; set; }

    public CouponRewardTypes RewardType { get; set; }

    public CouponConfig CouponConfig { get; set; }

    public bool AutoAddToCart { get; set; }

    public DateTime? ExpirationDate { get; set; }

    public DateTime? StartDate { get; set; }

    /// <summary>
    /// Nullable, unlike NumberOfRedemptionsUsed below, so a missing count can be told apart from
    /// zero.
    /// </summary>
    public int? NumberOfRedemptionsLeft { get; set; }

    /// <summary>
    /// Redemptions less the releases of them.
    /// </summary>
    public int NumberOfRedemptionsUsed { get; set; }

    public List<Guid> ExcludedStoreIds { get; set; }
}
