/*
 * Persisted restaurant record for an order, linked to the order and store by foreign key and
 * grouping its table assignments and restaurant order lines.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Order.Restaurant;
using DalleRio.Web.Persistence.Entities.Stores;
using System.ComponentModel.DataAnnotations.Schema;

namespace DalleRio.Web.Persistence.Entities.Orders.Restaurant
{
    public class OrderRestaurantEntity : OrderRestaurant, IMap<OrderRestaurant>
    {
        [ForeignKey("OrderId")]
        public OrderEntity Order { get; set; } = null!;

        [ForeignKey("StoreId")]
        public StoreEntity Store { get; set; } = null!;

        /// <summary>
        /// These lists mirror the same-named collections on OrderEntity, since each child row
        /// carries both OrderRestaurantId and OrderId.
        /// </summary>
        public ICollection<RestaurantTableAssigmentEntity>? RestaurantTableAssigments { get; set; }
        public ICollection<RestaurantOrderLineEntity>? RestaurantOrderLines { get; set; }
    }
}
