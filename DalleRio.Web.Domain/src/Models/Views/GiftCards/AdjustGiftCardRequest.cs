/*
 * Carries a gift card amount change for an order, with an optional store and a transaction source.
 */
using DalleRio.Web.Domain.Enums.GiftCards;

namespace DalleRio.Web.Domain.Models.Views.GiftCards;

public class AdjustGiftCardRequest
{
    public Guid? StoreId { get; set; }
    public decimal Amount { get; set; }
    public Guid OrderId { get; set; }
    public GiftCardTransactionSourceTypes TransactionSource { get; set; }
}
