/*
 * Describes route optimization results for a time window. Each solution suggests a courier for a
 * group of orders and carries the vehicle, time and distance figures plus the route's point list.
 * Each order carries its promised time, ticket number, address and coordinates for display.
 */
using System;
using System.Collections.Generic;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Views.Map
{
    public class RouteOptimizationViewModel
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Not initialized, so it is null until a producer assigns it.
        /// </summary>
        public List<RouteSolutionViewModel> RouteSolutions { get; set; }
    }

    public class RouteSolutionOrderViewModel
    {
        public Guid ExternalOrderId { get; set; }
        public DateTime PromisedAt { get; set; }
        public int DisplayTicketNumber { get; set; }
        public string AddressStr { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }


    public class RouteSolutionViewModel
    {
        public Guid SuggestedCourierId { get; set; }
        /// <summary>
        /// Nullable, unlike SuggestedCourierId, so a solution can exist with no assigned courier,
        /// or with one that differs from the suggestion.
        /// </summary>
        public Guid? AssignedCourierId { get; set; }
        public int OrderCount { get; set; }
        public VehicleTypes VehicleType { get; set; }
        public int TransportTime { get; set; }
        public int CompletionTime { get; set; }
        public int Distance { get; set; }

        public IEnumerable<RouteSolutionOrderViewModel> RouteSolutionOrders { get; set; }

        /// <summary>
        /// The route geometry is a list of points, each itself a list of decimal values.
        /// </summary>
        public IList<IList<decimal>> Coordinates { get; set; }
    }
}
