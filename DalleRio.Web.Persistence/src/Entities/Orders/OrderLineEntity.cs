/*
 * Persisted order line with navigations to its order, store, optional parent line, child lines and
 * business case, plus an AutoMapper map to a product report row.
 */
using AutoMapper;
using DalleRio.Application;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views.Reports.ProductReport;
using DalleRio.Web.Persistence.Entities.Orders.TSE;
using DalleRio.Web.Persistence.Entities.Stores;
using System.ComponentModel.DataAnnotations.Schema;

namespace DalleRio.Web.Persistence.Entities.Orders
{
    public class OrderLineEntity : OrderLine, IMap<OrderLine>, IMapTo<ProductDataViewModel>
    {
        [ForeignKey("OrderId")]
        public OrderEntity Order { get; set; } = null!;
        /// <summary>
        /// Through this self reference, OrderEntity's tax methods multiply a child line's price by
        /// its parent's quantity.
        /// </summary>
        [ForeignKey("ParentId")]
        public OrderLineEntity? Parent { get; set; }

        [ForeignKey("StoreId")]
        public StoreEntity Store { get; set; } = null!;

        public ICollection<OrderLineEntity>? Children { get; set; }

        public virtual BusinessCaseEntity? BusinessCase { get; set; }

        /// <summary>
        /// Revenue is taken from LinePrice as stored, not recomputed from price and quantity, and
        /// OrderedAmount is the line's own quantity.
        /// </summary>
        void IMapTo<ProductDataViewModel>.MapTo(Profile profile)
        {
            profile.CreateMap<OrderLineEntity, ProductDataViewModel>()
                .ForMember(m => m.ProductName, opt => opt.MapFrom(x => x.Name))
                .ForMember(m => m.OrderedAmount, opt => opt.MapFrom(x => x.Quantity))
                .ForMember(m => m.Revenue, opt => opt.MapFrom(x => x.LinePrice));
        }
    }
}
