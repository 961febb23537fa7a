/*
 * Carries a gift card top-up: the amount, an optional store and order, whether to activate the
 * card, and the source.
 */
using DalleRio.Web.Domain.Enums.GiftCards;

namespace DalleRio.Web.Domain.Models.Views.GiftCards;

public class RechargeGiftCardRequest
{
    public Guid? StoreId { get; set; }
    public decimal Amount { get; set; }
    public bool SetActive { get; set; }
    public Guid? OrderId { get; set; }
    public GiftCardTransactionSourceTypes TransactionSource { get; set; }
}
