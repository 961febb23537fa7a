/*
 * Persisted restaurant order line that belongs both to a restaurant record and directly to an
 * order, with an optional business case.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Order.Restaurant;
using DalleRio.Web.Persistence.Entities.Orders.TSE;
using System.ComponentModel.DataAnnotations.Schema;

namespace DalleRio.Web.Persistence.Entities.Orders.Restaurant
{
    public class RestaurantOrderLineEntity : RestaurantOrderLine, IMap<RestaurantOrderLine>
    {
        /// <summary>
        /// Both keys are set on each row, so the line is reachable from the restaurant record and
        /// from the order.
        /// </summary>
        [ForeignKey("OrderRestaurantId")]
        public OrderRestaurantEntity Restaurant { get; set; } = null!;
        [ForeignKey("OrderId")]
        public OrderEntity Order { get; set; } = null!;

        public virtual BusinessCaseEntity? BusinessCase { get; set; }
    }
}
