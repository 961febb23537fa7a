/*
 * Extends the ExternalOrder model with references to its order, customer, store, sales channel,
 * courier, profile, routes and trip, and registers how an entity flattens into
 * DayClosureOrderListViewModel. The mapping and TotalPriceExTax read amounts, ticket number,
 * payments and order type through the linked Order, so that reference must be loaded for those
 * values to be filled.
 */
using AutoMapper;
using DalleRio.Application.Mapping;
using DalleRio.Harmony.Domain.Models.Orders;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Messages;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;
using DalleRio.Web.Domain.Models.Views.Reports.OrganisationsProviderReport;
using DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;
using DalleRio.Web.Persistence.Entities.Stores;
using System.Collections.Generic;
using DalleRio.Harmony.Domain.Models;

namespace DalleRio.Web.Persistence.Entities.Orders
{
    public partial class ExternalOrderEntity : ExternalOrder,
        IMap<ExternalOrder>,
        IMapTo<ExternalOrderListViewModel>,
        IMap<ExternalOrderEntity, OrderMessageContainer>,
        IMap<Order, OrderMessage>,
        IMap<ExternalOrder, ExternalOrderMessage>,
        IMap<ExternalOrderListViewModel>,
        IMap<ExternalOrderEntity, FinancialDataOrderViewModel>,
        IMap<ExternalOrderEntity, OrganisationsProviderDataOrderViewModel>,
        IMap<ExternalOrderEntity, ProdiverDataViewModel>,
        IMapTo<CustomerOrderListViewModel>,
        IMap<CustomerOrderListViewModel>,
        IMapTo<KitchenOrderListViewModel>,
        IMap<KitchenOrderListViewModel>,
        IMapTo<DayClosureOrderListViewModel>,
        IMap<DayClosureOrderListViewModel>,
        IMapTo<HarmonyOrder>,
        IMap<ExternalOrderEntity, OrderDetailViewModel>
    {
        /// <summary>
        /// Linked order that holds the money amounts, ticket number, payments and order type;
        /// TotalPriceExTax dereferences it directly, so it must be set before that call.
        /// </summary>
        public OrderEntity Order { get; set; }

        public CustomerEntity Customer { get; set; }

        public StoreEntity Store { get; set; }

        public SalesChannelEntity SalesChannel { get; set; }

        /// <summary>
        /// The courier is held as an employee record rather than a separate courier type.
        /// </summary>
        public EmployeeEntity Courier { get; set; }

        public ProfileEntity Profile { get; set; }

        /// <summary>
        /// Routes belonging to this external order; unlike the other references it is a collection
        /// and declared virtual.
        /// </summary>
        public virtual ICollection<ExternalOrderRouteEntity> Routes { get; set; }

        public TripEntity Trip { get; set; }

        /// <summary>
        /// The order's amount without tax.
        /// </summary>
        public decimal TotalPriceExTax() => Order.AmountExTax;

        /// <summary>
        /// Explicit implementation, so it is reachable only through the
        /// IMapTo&lt;DayClosureOrderListViewModel&gt; interface and is called with the AutoMapper
        /// profile being built.
        /// </summary>
        void IMapTo<DayClosureOrderListViewModel>.MapTo(AutoMapper.Profile profile)
        {
            // OrderId keeps the linked order's key while ExternalOrderId takes this entity's own
            // Id, and OrderTime comes from this record's CreatedAt rather than from the order.
            profile.CreateMap<ExternalOrderEntity, DayClosureOrderListViewModel>()
                .ForMember(m => m.Amount, opt => opt.MapFrom(i => i.Order.Amount))
                .ForMember(m => m.AmountExTax, opt => opt.MapFrom(i => i.Order.AmountExTax))
                .ForMember(m => m.AmountTax, opt => opt.MapFrom(i => i.Order.AmountTax))
                .ForMember(m => m.DisplayTicketNumber, opt => opt.MapFrom(i => i.Order.DisplayTicketNumber))
                .ForMember(m => m.OrderId, opt => opt.MapFrom(i => i.OrderId))
                .ForMember(m => m.ExternalOrderId, opt => opt.MapFrom(i => i.Id))
                .ForMember(m => m.SalesChannelId, opt => opt.MapFrom(i => i.SalesChannelId))
                .ForMember(m => m.Status, opt => opt.MapFrom(i => i.Status))
                .ForMember(m => m.Payments, opt => opt.MapFrom(i => i.Order.Payments))
                .ForMember(m => m.OrderType, opt => opt.MapFrom(i => i.Order.OrderType))
                .ForMember(m => m.OrderTime, opt => opt.MapFrom(i => i.CreatedAt));
        }
    }
}
