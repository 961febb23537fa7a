/*
 * One payment against an order: payment type and amount, an optional sales channel, and whether
 * that order was cancelled.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class Payment
{
    public PaymentTypes PaymentType { get; set; }
    public decimal Amount { get; set; }
    public Guid Id { get; set; }
    public Guid OrderId { get; set; }
    public Guid? SalesChannelId { get; set; }
    public string SalesChannelName { get; set; }
    public bool OrderIsCancelled { get; set; }
}
