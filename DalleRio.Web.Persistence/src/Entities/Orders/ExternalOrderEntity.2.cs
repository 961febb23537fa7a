/*
 * Registers how an order entity becomes a row of the external order list, as one of the many
 * mapping contracts the class declares. The explicit MapTo below takes an AutoMapper profile and
 * adds a single map to it. That map copies some values from the entity itself and flattens others
 * from its Order navigation, renaming several along the way. Until the method has run on the
 * profile that builds the mapper, mapping an entity to ExternalOrderListViewModel has no map of
 * this shape.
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

namespace DalleRio.Web.Persistence.Entities.Orders;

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
	/// The method is implemented explicitly, so it can only be called through an
	/// IMapTo&lt;ExternalOrderListViewModel&gt; reference. This keeps it apart from the other
	/// mapping contracts on the same class, each of which needs its own registration method.
	/// </summary>
	void IMapTo<ExternalOrderListViewModel>.MapTo(AutoMapper.Profile profile)
	{
		// Source values that are read from Order include the address, amounts, ticket number,
		// payments and comments. Others come from the entity itself: courier data, store
		// coordinates, status, HarmonyToken and customer flags. Several renames only show up here:
		// SlaTimeLimit becomes CountDown, MetersToStore becomes Distance, ReadyTime becomes
		// DeliveryTime, and Order.DisplayPhoneNumber becomes PhoneNumber. Order.CreatedAt becomes
		// OrderTime, OrderStatus becomes Status, and Order.Lon becomes OrderLong. Both ids are
		// kept apart: the entity's Id goes to ExternalOrderId and Order.Id to OrderId.
		// SalesChannelClientIdentifier is null-checked by hand, so an entity without a
		// SalesChannel yields 0 rather than reading ClientIdentifier. Members not listed are left
		// to AutoMapper's name matching.
		profile.CreateMap<ExternalOrderEntity, ExternalOrderListViewModel>()
			.ForMember(m => m.CountDown, opt => opt.MapFrom(r => r.SlaTimeLimit))
			.ForMember(m => m.MenuId, opt => opt.MapFrom(m => m.Order.MenuId))
			.ForMember(m => m.ProductLineId, opt => opt.MapFrom(m => m.Order.ProductLineId))
			.ForMember(m => m.Distance, opt => opt.MapFrom(m => m.MetersToStore))
			.ForMember(m => m.Amount, opt => opt.MapFrom(m => m.Order.Amount))
			.ForMember(m => m.Street, opt => opt.MapFrom(m => m.Order.Street))
			.ForMember(m => m.FlatNumber, opt => opt.MapFrom(m => m.Order.FlatNumber))
			.ForMember(m => m.City, opt => opt.MapFrom(m => m.Order.City))
			.ForMember(m => m.ZipCode, opt => opt.MapFrom(m => m.Order.ZipCode))
			.ForMember(m => m.Name, opt => opt.MapFrom(m => m.Order.Name))
			.ForMember(m => m.PhoneNumber, opt => opt.MapFrom(m => m.Order.DisplayPhoneNumber))
			.ForMember(m => m.TicketNumber, opt => opt.MapFrom(m => m.Order.TicketNumber))
			.ForMember(m => m.DisplayTicketNumber, opt => opt.MapFrom(m => m.DisplayTicketNumber))
			.ForMember(m => m.PaymentTypes, opt => opt.MapFrom(m => m.Order.PaymentTypes))
			.ForMember(m => m.EndTime, opt => opt.MapFrom(m => m.Order.EstimatedEndDate))
			.ForMember(m => m.SalesChannel, opt => opt.MapFrom(m => m.SalesChannelName))
			.ForMember(m => m.SalesChannelClientIdentifier, opt => opt.MapFrom(m => m.SalesChannel == null ? 0 : m.SalesChannel.ClientIdentifier))
			.ForMember(m => m.SalesAreaType, opt => opt.MapFrom(m => m.Order.SalesAreaType))
			.ForMember(m => m.OrderType, opt => opt.MapFrom(m => m.OrderType))
			.ForMember(m => m.OrderId, opt => opt.MapFrom(m => m.Order.Id))
			.ForMember(m => m.ExternalOrderId, opt => opt.MapFrom(m => m.Id))
			.ForMember(m => m.HarmonyToken, opt => opt.MapFrom(m => m.HarmonyToken))
			.ForMember(m => m.Status, opt => opt.MapFrom(m => m.OrderStatus))
			.ForMember(m => m.DeliveryTime, opt => opt.MapFrom(m => m.ReadyTime))
			.ForMember(m => m.StartTime, opt => opt.MapFrom(m => m.Order.EstimatedStartDate))
			.ForMember(m => m.StoreLong, opt => opt.MapFrom(m => m.StoreLon))
			.ForMember(m => m.StoreLat, opt => opt.MapFrom(m => m.StoreLat))
			.ForMember(m => m.OrderLat, opt => opt.MapFrom(m => m.Order.Lat))
			.ForMember(m => m.OrderLong, opt => opt.MapFrom(m => m.Order.Lon))
			.ForMember(m => m.CourierId, opt => opt.MapFrom(m => m.CourierId))
			.ForMember(m => m.CourierName, opt => opt.MapFrom(m => m.CourierName))
			.ForMember(m => m.CourierDisplayColor, opt => opt.MapFrom(m => m.CourierDisplayColor))
			.ForMember(m => m.CourierDriverLicense, opt => opt.MapFrom(m => m.CourierDriverLicense))
			.ForMember(m => m.Payments, opt => opt.MapFrom(m => m.Order.Payments))
			.ForMember(m => m.OrderTime, opt => opt.MapFrom(m => m.Order.CreatedAt))
			.ForMember(m => m.Comment, opt => opt.MapFrom(m => m.Order.Comment))
			.ForMember(m => m.FixedComment, opt => opt.MapFrom(m => m.Order.FixedComment))
			.ForMember(m => m.InternalRemarks, opt => opt.MapFrom(m => m.InternalRemarks))
			.ForMember(m => m.CustomerId, opt => opt.MapFrom(m => m.CustomerId))
			.ForMember(m => m.CompletedAt, opt => opt.MapFrom(m => m.CompletedAt))
			.ForMember(m => m.IsLateSmsSent, opt => opt.MapFrom(m => m.IsLateSmsSent))
			.ForMember(m => m.IsNewCustomer, opt => opt.MapFrom(m => m.IsNewCustomer))
			.ForMember(m => m.ASAP, opt => opt.MapFrom(m => m.Order.ASAP))
			.ForMember(m => m.AmountExTax, opt => opt.MapFrom(m => m.Order.AmountExTax))
			.ForMember(m => m.AmountTax, opt => opt.MapFrom(m => m.Order.AmountTax))
			.ForMember(m => m.PromisedAt, opt => opt.MapFrom(m => m.Order.PromisedAt))
			.ForMember(m => m.HasUnchargedGiftCards, opt => opt.MapFrom(m => m.Order.HasUnchargedGiftCards));
	}
}
