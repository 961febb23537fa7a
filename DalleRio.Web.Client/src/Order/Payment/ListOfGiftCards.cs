/*
 * Plain settable data holder that pairs a gift card view model with payment and transaction ids,
 * an amount, and shown and paid flags.
 */
using DalleRio.Web.Domain.Models.Views.GiftCards;

namespace DalleRio.Web.Client.Pages.Order.Payment;

public class ListOfGiftCards
{
    public Guid PaymentId { get; set; }
    public Guid TransactionId { get; set; }
    public GiftCardListViewModel GiftCard { get; set;}
    public bool IsShow { get; set; } 
    public decimal Amount { get; set; }
    public bool IsPaid { get; set; }
}
