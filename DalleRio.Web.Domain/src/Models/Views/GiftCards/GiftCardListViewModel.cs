/*
 * One row of a gift card list: its code, its initial, spent and remaining amounts, its activation
 * and expiry times, and its type.
 */
using DalleRio.Web.Domain.Enums.GiftCards;

namespace DalleRio.Web.Domain.Models.Views.GiftCards;

public class GiftCardListViewModel
{
    public Guid Id { get; set; }

    public string Code { get; set; }

    public decimal InitialAmount { get; set; }

    public decimal SpentAmount { get; set; }

    public decimal RemainingAmount { get; set; }

    public DateTime? ActivationAt { get; set; }

    public DateTime? ExpireAt { get; set; }

    public GiftCardTypes Type { get; set; }
}
