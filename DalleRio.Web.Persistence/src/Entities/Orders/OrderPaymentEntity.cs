/*
 * Persisted payment tied to an order and a store, with an optional parent payment, its child
 * payments and an optional business case.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Persistence.Entities.Orders.TSE;
using DalleRio.Web.Persistence.Entities.Stores;
using System.ComponentModel.DataAnnotations.Schema;

namespace DalleRio.Web.Persistence.Entities.Orders
{
    public class OrderPaymentEntity : OrderPayment, IMap<OrderPayment>
    {
        [ForeignKey("OrderId")]
        public OrderEntity Order { get; set; } = null!;

        [ForeignKey("StoreId")]
        public StoreEntity Store { get; set; } = null!;

        /// <summary>
        /// Self reference within the payment table: ParentId points to another payment, and
        /// Children is the inverse list.
        /// </summary>
        [ForeignKey("ParentId")]
        public OrderPaymentEntity? ParentPayment { get; set; }

        public ICollection<OrderPaymentEntity>? Children { get; set; }

        public virtual BusinessCaseEntity? BusinessCase { get; set; }
    }
}
