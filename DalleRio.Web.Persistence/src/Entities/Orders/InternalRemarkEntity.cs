/*
 * Persists an internal remark by extending the domain model and tying it to its customer through
 * the CustomerId foreign key.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Order;
using System.ComponentModel.DataAnnotations.Schema;

namespace DalleRio.Web.Persistence.Entities.Orders
{
    /// <summary>
    /// Internal remark persisted under its customer.
    /// </summary>
    public class InternalRemarkEntity : InternalRemark, IMap<InternalRemark>
    {
        [ForeignKey("CustomerId")]
        public CustomerEntity Customer { get; set; } = null!;
    }
}
