/*
 * One order in a day closure, with its sales area and channel, customer, status, totals, items,
 * delivery fees, discounts and tax values.
 */
using DalleRio.Application.Menu.Composition;

namespace DalleRio.Web.Domain.Models.DayClosures;

public class Order
{
    public Guid Id { get; set; }
    public Guid ProductLineId { get; set; }
    public Guid SalesAreaId { get; set; }
    public string SalesAreaName { get; set; }
    public SalesAreaTypes SalesAreaType { get; set; }
    public Guid SalesChannelId { get; set; }
    public string SalesChannelName { get; set; }
    /// <summary>
    /// Cancellation appears both here and in Status. OrderData counts cancelled orders by Status
    /// only.
    /// </summary>
    public bool IsCancelled { get; set; }
    public decimal Total { get; set; }
    public decimal TotalTax { get; set; }
    public decimal TotalExTax { get; set; }
    public DateTime CreatedAt { get; set; }
    public int TicketNumber { get; set; }
    public ExternalOrderStatusTypes Status { get; set; }
    public Guid CustomerId { get; set; }
    public string CustomerName { get; set; }
    public List<Item> Items { get; set; }
    public List<TaxValue> DeliveryFees { get; set; }
    public List<Discount> Discounts { get; set; }
    public List<TaxValue> TaxValues { get; set; }
}
