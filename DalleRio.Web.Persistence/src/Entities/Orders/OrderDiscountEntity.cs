using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Persistence.Entities.Stores;
using System.ComponentModel.DataAnnotations.Schema;

namespace DalleRio.Web.Persistence.Entities.Orders
{
    /// <summary>
    /// Discount persisted under an order, on the whole order or on one of its lines.
    /// </summary>
    public class OrderDiscountEntity : OrderDiscount, IMap<OrderDiscount>
    {
        [ForeignKey("OrderId")]
        public OrderEntity Order { get; set; } = null!;

        [ForeignKey("StoreId")]
        public StoreEntity Store { get; set; } = null!;

        [ForeignKey("OrderLineId")]
        public OrderLineEntity? OrderLine { get; set; }
    }
}
