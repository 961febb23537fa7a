/*
 * Per-store order-type breakdown giving a revenue total and an order count for restaurant,
 * delivery, takeaway and eat-in orders.
 */
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Views.Reports.OrderTypeReport
{
    public class OrderTypeViewModel
    {
        public Guid StoreId { get; set; }
        public string StoreName { get; set; }

        public decimal RestaurantTotal { get; set; }
        public int RestaurantCount { get; set; }

        public decimal DeliveryTotal { get; set; }
        public int DeliveryCount { get; set; }

        public decimal TakeAwayTotal { get; set; }
        public int TakeAwayCount { get; set; }

        public decimal EatInTotal { get; set; }
        public int EatInCount { get; set; }

        /// <summary>
        /// Each type has its own order list for a drill-down table. These lists are not initialised
        /// here and stay null until they are assigned.
        /// </summary>
        public List<ExternalOrderListViewModel> SubRestaurantOrderData { get; set; }
        public List<ExternalOrderListViewModel> SubDeliveryOrderData { get; set; }
        public List<ExternalOrderListViewModel> SubTakeAwayOrderData { get; set; }
        public List<ExternalOrderListViewModel> SubEatInOrderData { get; set; }
    }
}
