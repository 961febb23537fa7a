/*
 * Registers how an external order becomes a row in the kitchen order list. Most view fields are
 * copied from the entity itself, its Customer or its Order, and CompletedAt is skipped. After the
 * member copy, SetSalesAreaAfterMap runs on the finished pair. The map has no effect until the
 * profile passed to MapTo is built into an AutoMapper configuration.
 */
using DalleRio.Application.Mapping;
using DalleRio.Harmony.Domain.Models.Orders;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Messages;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;
using DalleRio.Web.Domain.Models.Views.Reports.OrganisationsProviderReport;
using DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;
using DalleRio.Web.Persistence.Entities.Stores;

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
        /// As an explicit interface member, this is reachable only through an
        /// IMapTo&lt;KitchenOrderListViewModel&gt; reference. It maps nothing itself; it only adds
        /// a map definition to the given profile.
        /// </summary>
        void IMapTo<KitchenOrderListViewModel>.MapTo(AutoMapper.Profile profile)
        {
            // Some view members share a source or are filled from unlike fields. EndTime and
            // TargetKitchenEndTime both take TargetKitchenEndTime, and Name and CustomerName both
            // take Customer.Name. StartTime takes OrderSort rather than a time value.
            // ExternalOrderId takes the entity's own Id, while OrderId takes its OrderId.
            // CompletedAt is ignored, so it keeps the view's default unless the after-map step
            // sets it. AutoMapper turns a null Customer or Order in these MapFrom expressions into
            // default member values instead of throwing.
            profile.CreateMap<ExternalOrderEntity, KitchenOrderListViewModel>()
                .ForMember(m => m.Street, opt => opt.MapFrom(i => i.Customer.Street))
                .ForMember(m => m.FlatNumber, opt => opt.MapFrom(i => i.Customer.FlatNumber))
                .ForMember(m => m.City, opt => opt.MapFrom(i => i.Customer.City))
                .ForMember(m => m.ZipCode, opt => opt.MapFrom(i => i.Customer.ZipCode))
                .ForMember(m => m.Name, opt => opt.MapFrom(i => i.Customer.Name))
                .ForMember(m => m.PhoneNumber, opt => opt.MapFrom(i => i.Customer.PhoneNumber))
                .ForMember(m => m.DisplayTicketNumber, opt => opt.MapFrom(i => i.Order.DisplayTicketNumber))
                .ForMember(m => m.EndTime, opt => opt.MapFrom(i => i.TargetKitchenEndTime))
                .ForMember(m => m.SalesAreaType, opt => opt.MapFrom(i => i.Order.SalesAreaType))
                .ForMember(m => m.OrderType, opt => opt.MapFrom(i => i.Order.OrderType))
                .ForMember(m => m.OrderId, opt => opt.MapFrom(i => i.OrderId))
                .ForMember(m => m.ExternalOrderId, opt => opt.MapFrom(i => i.Id))
                .ForMember(m => m.Status, opt => opt.MapFrom(i => i.Status))
                .ForMember(m => m.DeliveryTime, opt => opt.MapFrom(i => i.PromisedAt))
                .ForMember(m => m.StartTime, opt => opt.MapFrom(i => i.OrderSort))
                .ForMember(m => m.OrderTime, opt => opt.MapFrom(i => i.CreatedAt))
                .ForMember(m => m.KitchenStartAt, opt => opt.MapFrom(i => i.KitchenStartAt))
                .ForMember(m => m.CompletedAt, opt => opt.Ignore())
                .ForMember(m => m.CustomerRemark, opt => opt.MapFrom(i => i.Order.Comment))
                .ForMember(m => m.CustomerName, opt => opt.MapFrom(i => i.Customer.Name))
                .ForMember(m => m.CompletedKitchenStations, opt => opt.MapFrom(i => i.CompletedKitchenStations))
                .ForMember(m => m.CurrentKitchenSequenceType, opt => opt.MapFrom(i => i.CurrentKitchenSequenceType))
                .ForMember(m => m.OrderLines, opt => opt.MapFrom(i => i.Order.OrderLines))
                .ForMember(m => m.TargetKitchenEndTime, opt => opt.MapFrom(i => i.TargetKitchenEndTime))
                .AfterMap<SetSalesAreaAfterMap>();
        }
    }
}
