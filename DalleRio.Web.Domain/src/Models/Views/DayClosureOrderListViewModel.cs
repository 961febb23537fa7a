/*
 * Holds one order row for day closure: ids, status and type, gross, net and tax amounts, display
 * ticket number, order time, payments and a paid flag.
 */
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Views;

public class DayClosureOrderListViewModel
{
    public Guid OrderId { get; set; }

    public Guid ExternalOrderId { get; set; }

    public Guid SalesChannelId { get; set; }

    public ExternalOrderStatusTypes Status { get; set; }

    public OrderTypes OrderType { get; set; }

    public decimal Amount { get; set; }

    public decimal AmountExTax { get; set; }

    public decimal AmountTax { get; set; }

    public int DisplayTicketNumber { get; set; }

    public DateTime OrderTime { get; set; }

    public List<OrderPayment> Payments { get; set; }

    /// <summary>
    /// Set on its own; nothing here derives it from Payments.
    /// </summary>
    public bool IsPaid { get; set; }
}
