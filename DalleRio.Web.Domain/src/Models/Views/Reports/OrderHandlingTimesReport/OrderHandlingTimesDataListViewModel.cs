/*
 * One row of the order handling times report: ticket number, order type, delivery address,
 * courier, store and vehicle names, sales area, and timing figures.
 */
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Views.Reports.OrderHandlingTimesReport
{
    public class OrderHandlingTimesDataListViewModel
    {
        public int DisplayTicketNumber { get; set; }
        public OrderTypes OrderType { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Address { get; set; }
        public string CourierName { get; set; }
        public string StoreName { get; set; }
        public string VehicleName { get; set; }
        /// <summary>
        /// Both timing values are doubles, so fractions of a minute are kept.
        /// </summary>
        public double MinutesTooLate { get; set; }
        public double CompletedTime { get; set; }
        public SalesAreaTypes SalesAreaType { get; set; }
        public string SalesAreaName { get; set; }
    }
}
