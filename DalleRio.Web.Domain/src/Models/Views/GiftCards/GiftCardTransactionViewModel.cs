/*
 * One gift card transaction for display: store name, card code, optional order link, time and
 * amount. It also carries the remaining balance, the transaction type and the transaction source.
 */
using DalleRio.Web.Domain.Enums.GiftCards;

namespace DalleRio.Web.Domain.Models.Views.GiftCards;

public class GiftCardTransactionViewModel
{
    public Guid Id { get; set; }

    public string Store { get; set; }

    public string Code { get; set; }

    public Guid? OrderId { get; set; }

    public string OrderNumber { get; set; }

    public DateTime TransactionAt { get; set; }

    public decimal Amount { get; set; }

    public decimal RemainingAmount { get; set; }

    public GiftCardTransactionTypes TransactionType { get; set; }

    public GiftCardTransactionSourceTypes TransactionSource { get; set; }
}
