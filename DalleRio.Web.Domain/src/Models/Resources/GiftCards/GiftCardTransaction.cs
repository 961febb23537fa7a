/*
 * Records one gift card movement: the card, the store and an optional order, plus its time,
 * amount, type, source and an optional handle id.
 */
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums.GiftCards;

namespace DalleRio.Web.Domain.Models.Resources.GiftCards;

public class GiftCardTransaction : IResource, IAuditableEntity

{
    public Guid Id { get; set; }

    public Guid GiftCardId { get; set; }

    public Guid StoreId { get; set; }

    public Guid? OrderId { get; set; }

    public DateTime TransactionAt { get; set; }

    public decimal Amount { get; set; }

    public GiftCardTransactionTypes TransactionType { get; set; }

    public GiftCardTransactionSourceTypes TransactionSource { get; set; }

    public string? HandleId { get; set; }
}
