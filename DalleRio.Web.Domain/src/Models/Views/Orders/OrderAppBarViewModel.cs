/*
 * Holds four order counts for the orders app bar: counter, ready for kitchen, ready for delivery
 * and en route.
 */
namespace DalleRio.Web.Domain.Models.Views.Orders
{
    public class OrderAppBarViewModel
    {
        public int CounterCount { get; set; }
        public int ReadyForKitchenCount { get; set; }
        public int ReadyForDeliveryCount { get; set; }
        public int EnRouteCount { get; set; }
    }
}
