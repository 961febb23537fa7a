/*
 * Registers two AutoMapper projections from the external order entity to report view models. Each
 * explicit IMap implementation adds its map to the Profile it receives. One flattens the wrapped
 * order's amounts, ticket numbers and timestamps together with sales-channel, customer, route,
 * payment and courier data. The other carries only the provider name, the order and the customer
 * id.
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

namespace DalleRio.Web.Persistence.Entities.Orders;

public partial class ExternalOrderEntity : ExternalOrder,
    IMap<ExternalOrderEntity, OrganisationsProviderDataOrderViewModel>,
    IMap<ExternalOrderEntity, ProdiverDataViewModel>
{
    /// <summary>
    /// This is an explicit interface implementation, so it can only be called through the IMap
    /// interface, not on an entity instance.
    /// </summary>
    void IMap<ExternalOrderEntity, OrganisationsProviderDataOrderViewModel>.Map(Profile profile)
    {
        // ProviderName and SalesChannelName both read SalesChannel.Name, so they always hold the
        // same value. The ! on Courier only silences the nullability warning. AutoMapper's
        // expression-based MapFrom guards the member chain, so an order without a courier maps to
        // null names instead of throwing.
        profile.CreateMap<ExternalOrderEntity, OrganisationsProviderDataOrderViewModel>()
            .ForPath(m => m.Order, opt => opt.MapFrom(i => i.Order))
            .ForPath(m => m.OrderPayments, opt => opt.MapFrom(i => i.Order.Payments))
            .ForMember(m => m.Status, opt => opt.MapFrom(i => i.Status))
            .ForMember(m => m.ProviderName, opt => opt.MapFrom(i => i.SalesChannel.Name))
            .ForMember(m => m.Amount, opt => opt.MapFrom(i => i.Order.Amount))
            .ForMember(m => m.AmountExTax, opt => opt.MapFrom(i => i.Order.AmountExTax))
            .ForMember(m => m.AmountTax, opt => opt.MapFrom(i => i.Order.AmountTax))
            .ForMember(m => m.DisplayTicketNumber, opt => opt.MapFrom(i => i.Order.DisplayTicketNumber))
            .ForMember(m => m.CreatedAt, opt => opt.MapFrom(i => i.Order.CreatedAt))
            .ForMember(m => m.TicketNumber, opt => opt.MapFrom(i => i.Order.TicketNumber))
            .ForPath(m => m.Customer, opt => opt.MapFrom(i => i.Customer))
            .ForMember(m => m.SalesChannelName, opt => opt.MapFrom(i => i.SalesChannel.Name))
            .ForMember(m => m.SalesChannelClientIdentifier, opt => opt.MapFrom(i => i.SalesChannel.ClientIdentifier))
            .ForMember(m => m.PromisedAt, opt => opt.MapFrom(i => i.PromisedAt))
            .ForMember(m => m.CompletedAt, opt => opt.MapFrom(i => i.CompletedAt))
            .ForPath(m => m.OrderRoutes, opt => opt.MapFrom(i => i.Routes))
            .ForMember(m => m.CourierFirstName,
                opt => opt.MapFrom(i => i.Courier!.FirstName))
            .ForMember(m => m.CourierSurname,
                opt => opt.MapFrom(i => i.Courier!.Surname));
    }

    void IMap<ExternalOrderEntity, ProdiverDataViewModel>.Map(Profile profile)
    {
        // ForPath is used here even for the flat CustomerId member. ProviderName is filled from
        // the sales channel's name, as in the other map.
        profile.CreateMap<ExternalOrderEntity, ProdiverDataViewModel>()
            .ForPath(m => m.ProviderName, opt => opt.MapFrom(i => i.SalesChannel.Name))
            .ForPath(m => m.Order, opt => opt.MapFrom(i => i.Order))
            .ForPath(m => m.CustomerId, opt => opt.MapFrom(i => i.CustomerId));
    }
}
