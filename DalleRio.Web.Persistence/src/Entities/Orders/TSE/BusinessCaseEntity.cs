using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Order.TSE;
using System.ComponentModel.DataAnnotations.Schema;

namespace DalleRio.Web.Persistence.Entities.Orders.TSE
{
    /// <summary>
    /// Fiscal business case record for an order, pointing to either an order line or a payment.
    /// </summary>
    public class BusinessCaseEntity : BusinessCase, IMap<BusinessCase>
    {
        [ForeignKey("OrderId")]
        public virtual OrderEntity Order { get; set; } = null!;

        /// <summary>
        /// OrderLine uses OrderLineId and Payment uses PaymentId as their foreign key, so each
        /// navigation has its own column.
        /// </summary>
        [ForeignKey("OrderLineId")]
        public virtual OrderLineEntity? OrderLine { get; set; }

        [ForeignKey("PaymentId")]
        public virtual OrderPaymentEntity? Payment { get; set; }
    }
}
