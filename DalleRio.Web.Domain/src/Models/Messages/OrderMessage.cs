/*
 * Extends Order with its payments, discounts and order lines as enumerables, so a single message
 * carries the whole order.
 */
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Messages
{
    public class OrderMessage : Order
    {
        #region Public Properties

        public IEnumerable<OrderPayment> Payments { get; set; }

        public IEnumerable<OrderDiscount> Discounts { get; set; }

        public IEnumerable<OrderLine> OrderLines { get; set; }

        #endregion Public Properties
    }

}
