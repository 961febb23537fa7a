/*
 * Registers the AutoMapper maps that turn an external order into a customer order list row.
 * ExternalOrderEntity is a partial class that implements many mapping interfaces, and this part
 * implements only the customer-list one. Its single method adds two maps to the given profile: one
 * for the order and one for each order line it carries.
 */
using AutoMapper;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Messages;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;
using DalleRio.Web.Domain.Models.Views.Reports.OrganisationsProviderReport;
using DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;
using DalleRio.Web.Persistence.Entities.Stores;
using DalleRio.Harmony.Domain.Models.Orders;
namespace DalleRio.Web.Persistence.Entities.Orders
{
    public partial class ExternalOrderEntity : ExternalOrder,
        IMap<ExternalOrder>,
        IMapTo<ExternalOrderListViewModel>,
        IMap<ExternalOrderEntity, OrderMessageContainer>, IMap<Order, OrderMessage>, IMap<ExternalOrder, ExternalOrderMessage>,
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
        /// Only adds map definitions to the profile and converts nothing itself.
        /// </summary>
        void IMapTo<CustomerOrderListViewModel>.MapTo(Profile profile)
        {
            // Amount and Products come from the nested Order rather than from the entity itself.
            // Products is a collection, so AutoMapper converts it element by element through a map
            // for the line type, such as the one defined below.
            profile.CreateMap<ExternalOrderEntity, CustomerOrderListViewModel>()
               .ForMember(m => m.OrderDate, opt => opt.MapFrom(i => i.CreatedAt))
               .ForMember(m => m.Amount, opt => opt.MapFrom(i => i.Order.Amount))
               .ForMember(m => m.OrderId, opt => opt.MapFrom(i => i.Id))
               .ForMember(m => m.Products, opt => opt.MapFrom(i => i.Order.OrderLines));


            // Price is taken from LinePrice. ParentName becomes an empty string rather than null
            // when a line has no Parent, so a top-level line yields "".
            profile.CreateMap<OrderLineEntity, ProductDetail>()
                .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
                .ForMember(m => m.Name, opt => opt.MapFrom(i => i.Name))
                .ForMember(m => m.Quantity, opt => opt.MapFrom(i => i.Quantity))
                .ForMember(m => m.Price, opt => opt.MapFrom(i => i.LinePrice))
                .ForMember(m => m.ParentId, opt => opt.MapFrom(i => i.ParentId))
                .ForMember(m => m.ParentName, opt => opt.MapFrom(i => i.Parent != null ? i.Parent.Name : string.Empty));
        }
    }
}
