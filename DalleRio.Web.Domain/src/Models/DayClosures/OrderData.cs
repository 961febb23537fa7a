/*
 * Counts orders by status.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class OrderData
{
    public List<Order> Orders { get; set; }

    public int CompletedOrders => Orders.Count(o => o.Status == ExternalOrderStatusTypes.Completed);

    public int CancelledOrders => Orders.Count(o => o.Status == ExternalOrderStatusTypes.Cancelled);

    /// <summary>
    /// Orders in any status other than Completed or Cancelled are left out of this total.
    /// </summary>
    public int TotalOrders => CompletedOrders + CancelledOrders;
}
