/*
 * Persisted table assignment that links a restaurant record and its order through separate foreign
 * keys.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Order.Restaurant;
using System.ComponentModel.DataAnnotations.Schema;

namespace DalleRio.Web.Persistence.Entities.Orders.Restaurant
{
    public class RestaurantTableAssigmentEntity : RestaurantTableAssigment, IMap<RestaurantTableAssigment>
    {
        /// <summary>
        /// OrderRestaurantId and OrderId are separate columns, and both must point at existing
        /// rows.
        /// </summary>
        [ForeignKey("OrderRestaurantId")]
        public OrderRestaurantEntity Restaurant { get; set; } = null!;

        [ForeignKey("OrderId")]
        public OrderEntity Order { get; set; } = null!;
    }
}
