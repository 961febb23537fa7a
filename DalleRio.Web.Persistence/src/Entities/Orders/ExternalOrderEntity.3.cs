/*
 * Registers two AutoMapper mappings on a Profile for an external order entity: one into an order
 * message container holding both the nested order and the external order, and one into a financial
 * report row. Each mapping is added through an explicit implementation of an IMap Map method, so
 * it runs only when a caller invokes Map through that interface type. Most values come from the
 * entity's nested Order, and the provider or channel text comes from the SalesChannel's Name.
 */
using System.Linq.Expressions;
using AutoMapper;
using DalleRio.Application.Menu.Composition;
using DalleRio.Harmony.Domain.Models.Orders;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Messages;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;
using DalleRio.Web.Persistence.Entities.Stores;
using DalleRio.Application.Mapping;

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
        IMap<ExternalOrderEntity,
            DalleRio.Web.Domain.Models.Views.Reports.OrganisationsProviderReport.OrganisationsProviderDataOrderViewModel>,
        IMap<ExternalOrderEntity, DalleRio.Web.Domain.Models.Views.Reports.ProviderReport.ProdiverDataViewModel>,
        IMapTo<CustomerOrderListViewModel>,
        IMap<CustomerOrderListViewModel>,
        IMapTo<KitchenOrderListViewModel>,
        IMap<KitchenOrderListViewModel>,
        IMapTo<DayClosureOrderListViewModel>,
        IMap<DayClosureOrderListViewModel>,
        IMapTo<HarmonyOrder>,
        IMap<ExternalOrderEntity, DalleRio.Web.Domain.Models.Views.OrderDetailViewModel>
    {
        /// <summary>
        /// Being an explicit implementation, this method can only be called through an
        /// IMap&lt;ExternalOrderEntity, OrderMessageContainer&gt; reference.
        /// </summary>
        void IMap<ExternalOrderEntity, OrderMessageContainer>.Map(Profile profile)
        {
            // The container's Id is the nested order's Id, not the external order's. The
            // ExternalOrder member is mapped from the entity itself. Its SalesAreaType is then
            // taken from the nested order, and its SalesChannel is set to the channel's Name
            // string rather than the channel object.
            profile.CreateMap<ExternalOrderEntity, OrderMessageContainer>()
                .ForMember(m => m.Id, (opt) => opt.MapFrom(i => i.Order.Id))
                .ForMember(m => m.Order, (opt) => opt.MapFrom(i => i.Order))
                .ForPath(m => m.Order.Payments, opt => opt.MapFrom(i => i.Order.Payments))
                .ForPath(m => m.Order.Discounts, opt => opt.MapFrom(i => i.Order.Discounts))
                .ForPath(m => m.Order.OrderLines, opt => opt.MapFrom(i => i.Order.OrderLines))
                .ForMember(m => m.ExternalOrder, (opt) => opt.MapFrom(i => i))
                .ForPath(m => m.ExternalOrder.Customer, opt => opt.MapFrom(i => i.Customer))
                .ForPath(m => m.ExternalOrder.SalesAreaType, opt => opt.MapFrom(i => i.Order.SalesAreaType))
                .ForPath(m => m.ExternalOrder.SalesChannel, opt => opt.MapFrom(i => i.SalesChannel.Name));
        }

        void IMap<ExternalOrderEntity, FinancialDataOrderViewModel>.Map(Profile profile)
        {
            // Status is read from the external order itself, while every amount, ticket number and
            // CreatedAt is copied from the nested order. ProviderName holds the sales channel's
            // Name.
            profile.CreateMap<ExternalOrderEntity, FinancialDataOrderViewModel>()
                .ForPath(m => m.Order, opt => opt.MapFrom(i => i.Order))
                .ForPath(m => m.OrderPayments, opt => opt.MapFrom(i => i.Order.Payments))
                .ForPath(m => m.Status, opt => opt.MapFrom(i => i.Status))
                .ForMember(m => m.ProviderName, opt => opt.MapFrom(i => i.SalesChannel.Name))
                .ForMember(m => m.Amount, opt => opt.MapFrom(i => i.Order.Amount))
                .ForMember(m => m.AmountExTax, opt => opt.MapFrom(i => i.Order.AmountExTax))
                .ForMember(m => m.AmountTax, opt => opt.MapFrom(i => i.Order.AmountTax))
                .ForMember(m => m.DisplayTicketNumber, opt => opt.MapFrom(i => i.Order.DisplayTicketNumber))
                .ForMember(m => m.CreatedAt, opt => opt.MapFrom(i => i.Order.CreatedAt))
                .ForMember(m => m.TicketNumber, opt => opt.MapFrom(i => i.Order.TicketNumber));
        }
    }
}
