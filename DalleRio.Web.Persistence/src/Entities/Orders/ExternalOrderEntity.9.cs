/*
 * Defines how AutoMapper builds an ExternalOrderListViewModel from an ExternalOrderEntity,
 * flattening the entity's linked order, customer, store, courier and sales channel into one flat
 * list row. The class takes part in many other mappings, but this part only configures the list
 * view projection. Each member is set by one MapFrom lambda inside the overridden
 * ConfigureForQuerying hook.
 */
using AutoMapper;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Location;
using DalleRio.Web.Domain.Models.Messages;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;
using DalleRio.Web.Domain.Models.Views.Reports.OrganisationsProviderReport;
using DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;
using System;
using System.Linq;
using DalleRio.Harmony.Domain.Models.Orders;
using DalleRio.Web.Domain.Models.Views.Reports.DelivererPaymentReport;
using DalleRio.Harmony.Domain.Harmony;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.General;

namespace DalleRio.Web.Persistence.Entities.Orders
{
    public partial class ExternalOrderEntity : ExternalOrder,
        IMap<ExternalOrder>, IMapTo<ExternalOrderListViewModel>, IMap<ExternalOrderEntity, OrderMessageContainer>, IMap<Order, OrderMessage>, IMap<ExternalOrder, ExternalOrderMessage>,
        IMap<ExternalOrderListViewModel>,
        IMap<ExternalOrderEntity, FinancialDataOrderViewModel>,
        IMap<ExternalOrderEntity, OrganisationsProviderDataOrderViewModel>,
        IMap<ExternalOrderEntity, ProdiverDataViewModel>,
        IMapTo<CustomerOrderListViewModel>, IMap<CustomerOrderListViewModel>,
        IMapTo<KitchenOrderListViewModel>, IMap<KitchenOrderListViewModel>,
        IMapTo<DayClosureOrderListViewModel>, IMap<DayClosureOrderListViewModel>,
        IMapTo<HarmonyOrder>,
        IMap<ExternalOrderEntity, OrderDetailViewModel>
    {
        /// <summary>
        /// The lambdas use explicit "x == null ? ... : ..." checks instead of ?., because the C#
        /// compiler rejects the null-propagating operator inside expression trees.
        /// </summary>
        protected override void ConfigureForQuerying(IMappingExpression<ExternalOrderEntity, ExternalOrderListViewModel> map)
        {
            // Discount is always 0 here, whatever the order holds.
            map.ForMember(i => i.Discount, opt => opt.MapFrom(i => 0));

            // GlobalId carries the product line's MenuId, not an id of the order itself.
            map.ForMember(i => i.GlobalId, opt => opt.MapFrom(i => i.Order.ProductLine.MenuId));
            map.ForMember(i => i.ProductLineId, opt => opt.MapFrom(i => i.Order.ProductLine.Id));

            // A null Distance becomes 0, so 3.2 stays 3.2 and null gives 0.
            map.ForMember(i => i.RealDistance, opt => opt.MapFrom(i => i.Distance ?? 0));
            map.ForMember(i => i.Amount, opt => opt.MapFrom(i => i.Order.Amount));

            map.ForMember(i => i.CustomerStreet, opt => opt.MapFrom(i => i.Customer.Street));
            map.ForMember(i => i.CustomerFlatNumber, opt => opt.MapFrom(i => i.Customer.FlatNumber));
            map.ForMember(i => i.CustomerCity, opt => opt.MapFrom(i => i.Customer.City));
            map.ForMember(i => i.CustomerZipCode, opt => opt.MapFrom(i => i.Customer.ZipCode));
            map.ForMember(i => i.CustomerName, opt => opt.MapFrom(i => i.Customer.Name));
            map.ForMember(i => i.CustomerPhone, opt => opt.MapFrom(i => i.Customer.PhoneNumber));

            map.ForMember(i => i.TicketNumber, opt => opt.MapFrom(i => i.Order.TicketNumber));
            map.ForMember(i => i.DisplayTicketNumber, opt => opt.MapFrom(i => i.Order.DisplayTicketNumber));

            // One entry per payment, with duplicates kept, so two cash payments give two cash
            // entries.
            map.ForMember(i => i.PaymentTypes, opt => opt.MapFrom(i => i.Order.Payments.Select(x => x.Type)));

            // TimeMeal, PromisedAt and CustomerTimeMeal all carry the same PromisedAt value.
            map.ForMember(i => i.TimeMeal, opt => opt.MapFrom(i => i.PromisedAt));
            map.ForMember(i => i.SalesChannelName, opt => opt.MapFrom(i => i.SalesChannel.Name));
            map.ForMember(i => i.SalesChannelCode, opt => opt.MapFrom(i => i.SalesChannel.ClientIdentifier));
            map.ForMember(i => i.SalesType, opt => opt.MapFrom(i => i.Order.SalesAreaType));
            map.ForMember(i => i.OrderType, opt => opt.MapFrom(i => i.Order.OrderType));


            map.ForMember(i => i.OrderId, opt => opt.MapFrom(i => i.OrderId));
            // ExternalOrderId is this entity's own key, while OrderId above is the key of the
            // linked order.
            map.ForMember(i => i.ExternalOrderId, opt => opt.MapFrom(i => i.Id));
            map.ForMember(i => i.HarmonyToken, opt => opt.MapFrom(i => i.HarmonyToken));

            map.ForMember(i => i.Status, opt => opt.MapFrom(i => i.Status));
            map.ForMember(i => i.PromisedAt, opt => opt.MapFrom(i => i.PromisedAt));
            map.ForMember(i => i.OrderSort, opt => opt.MapFrom(i => i.OrderSort));

            // When the store has no location, both StoreLong and StoreLat are null. The cast to
            // decimal? gives both branches the same nullable type.
            map.ForMember(i => i.StoreLong, opt => opt.MapFrom(i => i.Store.Location != null ? i.Store.Location.Long as decimal? : null));
            map.ForMember(i => i.StoreLat, opt => opt.MapFrom(i => i.Store.Location != null ? i.Store.Location.Lat as decimal? : null));

            map.ForMember(i => i.CustomerLat, opt => opt.MapFrom(i => i.Lat));
            map.ForMember(i => i.CustomerLong, opt => opt.MapFrom(i => i.Long));

            map.ForMember(i => i.CourierId, opt => opt.MapFrom(i => i.CourierId));
            // Gives "FirstName Surname" joined by one space, or null when no courier is assigned.
            // string.Format writes a null name part as an empty string.
            map.ForMember(i => i.CourierName, opt => opt.MapFrom(i => i.Courier == null ? null : string.Format("{0} {1}", i.Courier.FirstName, i.Courier.Surname)));
            // The (int?) and (DriverLicenses?) casts let the null branch and the courier's value
            // share one nullable type.
            map.ForMember(i => i.CourierDisplayColor, opt => opt.MapFrom(i => i.Courier == null ? (int?)null : i.Courier.DisplayColor));
            map.ForMember(i => i.DriverLicense, opt => opt.MapFrom(i => i.Courier == null ? (DriverLicenses?)null : i.Courier.DriverLicense));

            map.ForMember(i => i.Payments, opt => opt.MapFrom(i => i.Order.Payments));
            map.ForMember(i => i.CreatedAt, opt => opt.MapFrom(i => i.CreatedAt));
            map.ForMember(i => i.OrderComment, opt => opt.MapFrom(i => i.Order.Comment));
            map.ForMember(i => i.CustomerComment, opt => opt.MapFrom(i => i.Customer.Remarks));
            map.ForMember(i => i.InternalRemarks, opt => opt.MapFrom(i => i.Customer.InternalRemarks));

            map.ForMember(i => i.CustomerId, opt => opt.MapFrom(i => i.CustomerId));

            // Both branches yield the source CompletedAt, so null stays null and a set time passes
            // through unchanged.
            map.ForMember(i => i.CompletedAt, opt => opt.MapFrom(i => i.CompletedAt != null ? i.CompletedAt.Value : i.CompletedAt));
            map.ForMember(i => i.IsLateSmsSent, opt => opt.MapFrom(i => i.IsLateSmsSent));
            map.ForMember(i => i.IsNewCustomer, opt => opt.MapFrom(i => i.IsNewCustomer));
            map.ForMember(i => i.IsASAP, opt => opt.MapFrom(i => i.ASAP));

            // Tax-exclusive and tax totals come from the linked order, not from this entity.
            map.ForMember(i => i.TotalAmountExTax, opt => opt.MapFrom(i => i.Order.AmountExTax));
            map.ForMember(i => i.TotalTaxAmount, opt => opt.MapFrom(i => i.Order.AmountTax));

            map.ForMember(i => i.CustomerTimeMeal, opt => opt.MapFrom(i => i.PromisedAt));

            // True when any order line is marked as a gift card but has no GiftCardId or has
            // Guid.Empty. A flagged line with a null id gives true. If every flagged line has a
            // real id, or there are no lines, it gives false.
            map.ForMember(i => i.HasGiftCard, opt => opt.MapFrom(i => i.Order.OrderLines.Any(ol => ol.IsGiftCard && (!ol.GiftCardId.HasValue || ol.GiftCardId.Value == Guid.Empty))));
        }
    }
}
