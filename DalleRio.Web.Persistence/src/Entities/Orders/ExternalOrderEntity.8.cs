/*
 * Configures AutoMapper rules that turn a stored external order into a message container, report
 * rows, list and detail view models, and the partner-facing HarmonyOrder. Each AddOrUpdate method
 * receives an IMappingExpression and adds member or path rules to it. The message-container rules
 * call the external-message rules on the same expression, and the HarmonyOrder rules hand each
 * block to a static helper. Nested values go through the static Mapper when an order is mapped, so
 * their maps must already be registered then. Navigation properties the rules read, such as
 * Customer, TableServiceList, OrderLines and OrderPayments, must be loaded first.
 */
using AutoMapper;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Messages;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;
using DalleRio.Web.Domain.Models.Views.Reports.OrganisationsProviderReport;
using DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Persistence.Entities.People;
using DalleRio.Web.Persistence.Entities.Promotions;
using DalleRio.Web.Persistence.Entities.Providers;
using DalleRio.Web.Persistence.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using DalleRio.Harmony.Domain.Models.Orders;
using DalleRio.Web.Persistence.Entities.Maintenance;
using Location = DalleRio.Application.Persistence.Common.Location;
using Customer = DalleRio.Web.Domain.Models.Resources.Order.Customer;
using HarmonyCustomer = DalleRio.Harmony.Domain.Models.Orders.Customer;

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
        /* ExternalOrder Model -> ExternalOrder Message */
        public virtual void AddOrUpdateOrderMessageContainerMapping(
            IMappingExpression<ExternalOrderEntity, OrderMessageContainer> expression)
        {
            // Order and ExternalOrder are each built by mapping the whole entity again through the
            // static Mapper, which needs the entity-to-OrderMessage and
            // entity-to-ExternalOrderMessage maps this class also declares. The ForPath rules that
            // follow then replace the lines, payments and discounts inside that Order. Each
            // collection is converted element by element through its own registered map, so an
            // element type with no map fails only when an order is mapped, not while the
            // configuration is built.
            expression
                .ForMember(e => e.OrderId, opt => opt.MapFrom(x => x.OrderId))
                .ForMember(e => e.Order, opt => opt.MapFrom(x => Mapper.Map<OrderMessage>(x)))
                .ForMember(e => e.ExternalOrder, opt => opt.MapFrom(x => Mapper.Map<ExternalOrderMessage>(x)))
                .ForPath(dest => dest.Order.OrderLines,
                    opt => opt.MapFrom(src => Mapper.Map<IEnumerable<OrderLine>>(src.OrderLines)))
                .ForPath(dest => dest.Order.OrderPayments,
                    opt => opt.MapFrom(src => Mapper.Map<IEnumerable<OrderPayment>>(src.OrderPayments)))
                .ForPath(dest => dest.Order.OrderDiscounts,
                    opt => opt.MapFrom(src => Mapper.Map<IEnumerable<OrderDiscount>>(src.OrderDiscounts)));


            // The ExternalOrder sub-paths are layered onto the same expression after the member
            // maps above, so the Customer, sales area and menu set here refine the
            // ExternalOrderMessage that was already mapped.
            AddOrUpdateExternalOrderMessageMapping(expression);
        }

        /// <summary>
        /// Adds only ForPath rules under ExternalOrder, so it assumes the expression targets a
        /// container whose ExternalOrder is mapped elsewhere. Here that is the ForMember rule in
        /// the container mapping. Being virtual and public, it can also be called on its own, but
        /// the customer, sales area and menu would then land on an otherwise unfilled
        /// ExternalOrder.
        /// </summary>
        public virtual void AddOrUpdateExternalOrderMessageMapping(
            IMappingExpression<ExternalOrderEntity, OrderMessageContainer> expression)
        {
            // SalesAreTypeId is converted from the numeric SalesAreaId through the Mapper, so an
            // id-to-SalesAreaTypes map must exist. MenuId takes the sales-area menu when one is
            // linked and falls back to the order's own MenuId. For example, SalesAreaMenu.MenuId 7
            // with MenuId 3 gives 7, and a null SalesAreaMenu with MenuId 3 gives 3.
            expression
                .ForPath(dest => dest.ExternalOrder.Customer,
                    opt => opt.MapFrom(src => Mapper.Map<Customer>(src.Customer)))
                .ForPath(dest => dest.ExternalOrder.SalesAreTypeId,
                    opt => opt.MapFrom(src => Mapper.Map<SalesAreaTypes>(src.SalesAreaId)))
                .ForPath(dest => dest.ExternalOrder.MenuId,
                    opt => opt.MapFrom(src => src.SalesAreaMenu != null ? src.SalesAreaMenu.MenuId : src.MenuId));
        }

        /*ExternalOrder Model -> OrganisationsProviderDataOrderViewModel Mapping */
        public virtual void AddOrUpdateOrganisationsProviderDataOrderViewModelMapping(
            IMappingExpression<ExternalOrderEntity, OrganisationsProviderDataOrderViewModel> expression)
        {
            // ForPath builds the nested Order, LocalInfo and Reservation objects as needed, so the
            // report row carries a full order copy next to its flat columns. Every order line
            // becomes one ExternalOrderRoute stamped with the order's CreatedBy, CreatedDate and
            // OrderId. In each Sum rule `??` binds tighter than `?:`, so a null payment collection
            // gives 0 and an empty one also sums to 0. For example, payments of 10.00 and 15.50
            // give SumTotal 25.50. Vats flattens the tax values of all payments and keeps the
            // first per TaxRate, so rates 21, 21 and 10 give two entries.
            expression
                .ForPath(dest => dest.Order.Id,
                    opt => opt.MapFrom(e => e.OrderId))
                .ForPath(dest => dest.Order.UniqueId,
                    opt => opt.MapFrom(e => e.UniqueId))
                .ForPath(dest => dest.Order.DailyOrderNumber,
                    opt => opt.MapFrom(e => e.DailyOrderNumber))
                .ForPath(dest => dest.Order.CreatedDate,
                    opt => opt.MapFrom(e => e.CreatedDate))
                .ForPath(dest => dest.Order.InventoryLocationId,
                    opt => opt.MapFrom(e => e.InventoryLocationId))
                .ForPath(dest => dest.Order.AccountingPeriod,
                    opt => opt.MapFrom(e => e.AccountingPeriod))
                .ForPath(dest => dest.Order.BusinessPeriodId,
                    opt => opt.MapFrom(e => e.BusinessPeriodId))
                .ForPath(dest => dest.Order.MenuId,
                    opt => opt.MapFrom(e => e.MenuId))
                .ForPath(dest => dest.Order.SalesAreaId,
                    opt => opt.MapFrom(e => e.SalesAreaId))
                .ForPath(dest => dest.Order.TableServiceListId,
                    opt => opt.MapFrom(e => e.TableServiceListId))
                .ForPath(dest => dest.Order.RemarkTypeId,
                    opt => opt.MapFrom(e => e.RemarkTypeId))
                .ForPath(dest => dest.Order.CreationRemark,
                    opt => opt.MapFrom(e => e.CreationRemark))
                .ForPath(dest => dest.Order.FinalRemark,
                    opt => opt.MapFrom(e => e.FinalRemark))
                .ForPath(dest => dest.Order.RemarkClosedDate,
                    opt => opt.MapFrom(e => e.RemarkClosedDate))
                .ForPath(dest => dest.Order.PromotionDiscountId,
                    opt => opt.MapFrom(e => e.PromotionDiscountId))
                .ForPath(dest => dest.Order.StatusType,
                    opt => opt.MapFrom(e => e.OrderStatusId))
                .ForPath(dest => dest.Order.LocalInfo.ExternalOrderId,
                    opt => opt.MapFrom(e => e.ExternalOrderId))
                .ForPath(dest => dest.Order.LocalInfo.DriverLicense,
                    opt => opt.MapFrom(e => e.DriverLicense))
                .ForPath(dest => dest.Order.LocalInfo.CarRegistration,
                    opt => opt.MapFrom(e => e.CarRegistration))
                .ForPath(dest => dest.Order.LocalInfo.LessPrepTime,
                    opt => opt.MapFrom(e => e.LessPrepTime))
                .ForPath(dest => dest.Order.LocalInfo.Reservation.ClosedDate,
                    opt => opt.MapFrom(e => e.ReservationClosedDate))
                .ForPath(dest => dest.Order.LocalInfo.Reservation.IsAccepted,
                    opt => opt.MapFrom(e => e.ReservationAccepted))
                .ForPath(dest => dest.Order.LocalInfo.Reservation.IsPaid,
                    opt => opt.MapFrom(e => e.ReservationPaymentInfo))
                .ForPath(dest => dest.Order.OrderPayments,
                    opt => opt.MapFrom(e => e.OrderPayments))
                .ForPath(dest => dest.Order.OrderLines,
                    opt => opt.MapFrom(e => e.OrderLines))
                .ForPath(dest => dest.Order.OrderDiscounts,
                    opt => opt.MapFrom(e => e.OrderDiscounts))
                .ForPath(dest => dest.Order.Customer,
                    src => src.MapFrom(x => Mapper.Map<Customer>(x.Customer)))
                .ForPath(dest => dest.Order.LocalInfo.InternalRemarks,
                    src => src.MapFrom(x => Mapper.Map<List<InternalRemark>>(x.InternalRemarks)))
                .ForPath(dest => dest.Order.ExternalOrderRoutes, opt => opt.MapFrom(e =>
                    e.OrderLines.Select(k => k.OrderLineId).Select(j => new ExternalOrderRoute()
                    {
                        CreatedBy = e.CreatedBy,
                        CreatedDate = e.CreatedDate,
                        OrderId = e.OrderId,
                        OrderLineId = j,
                    })))
                .ForMember(dest => dest.OrderId,
                    opt => opt.MapFrom(e => e.OrderId))
                .ForMember(dest => dest.OrderName,
                    opt => opt.MapFrom(e => e.OrderName))
                .ForMember(dest => dest.DriverLicense,
                    opt => opt.MapFrom(e => e.DriverLicense))
                .ForMember(dest => dest.StatusType,
                    opt => opt.MapFrom(e => e.OrderStatusId))
                .ForMember(dest => dest.SumTotal,
                    opt => opt.MapFrom(e => e.OrderPayments != null ? e.OrderPayments.Sum(c => c.AmountToPay) : (decimal?)null ?? 0))
                .ForMember(dest => dest.SumBase,
                    opt => opt.MapFrom(e => e.OrderPayments != null ? e.OrderPayments.Sum(c => c.BaseAmount) : (decimal?)null ?? 0))
                .ForMember(dest => dest.SumNetTotal,
                    opt => opt.MapFrom(e => e.OrderPayments != null ? e.OrderPayments.Sum(c => c.NetTotal) : (decimal?)null ?? 0))
                .ForMember(dest => dest.SumVat,
                    opt => opt.MapFrom(e => e.OrderPayments != null ? e.OrderPayments.Sum(c => c.VatTotal) : (decimal?)null ?? 0))
                .ForMember(dest => dest.Vats,
                    opt => opt.MapFrom(e => e.OrderPayments != null ? e.OrderPayments.SelectMany(w => w.OrderPaymentTaxValues.Select(x => x.TaxValue)).GroupBy(q => q.TaxRate).Select(y => y.First()) : null))
                .ForMember(dest => dest.Payments,
                    opt => opt.MapFrom(e => e.OrderPayments))
                .ForMember(dest => dest.Remark,
                    opt => opt.MapFrom(e => e.CreationRemark))
                .ForMember(dest => dest.FinalRemark,
                    opt => opt.MapFrom(e => e.FinalRemark))
                .ForMember(dest => dest.OrderType,
                    opt => opt.MapFrom(e => e.OrderTypeId))
                .ForMember(dest => dest.SalesArea,
                    opt => opt.MapFrom(e => e.SalesAreaId))
                .ForMember(dest => dest.PackageSlip,
                    opt => opt.MapFrom(e => e.PackageSlip))
                .ForMember(dest => dest.CreationDate,
                    opt => opt.MapFrom(e => e.CreatedDate));
        }

        /*ExternalOrder Model -> ProviderDataViewModel Mapping */
        public virtual void AddOrUpdateDataProviderViewModelMapping(
            IMappingExpression<ExternalOrderEntity, ProdiverDataViewModel> expression)
        {
            // The provider report repeats most of the organisations-provider Order paths but adds
            // no sums. Both must be kept in step when a field changes.
            expression
                .ForPath(dest => dest.Id,
                    opt => opt.MapFrom(e => e.UniqueId))
                .ForPath(dest => dest.OrderId,
                    opt => opt.MapFrom(e => e.OrderId))
                .ForPath(dest => dest.OrderName,
                    opt => opt.MapFrom(e => e.OrderName))
                .ForPath(dest => dest.OrderDateTime,
                    opt => opt.MapFrom(e => e.CreatedDate))
                .ForPath(dest => dest.ClosedDate,
                    opt => opt.MapFrom(e => e.RemarkClosedDate))
                .ForPath(dest => dest.DeliveredDate,
                    opt => opt.MapFrom(e => e.OrderDeliveredDate))
                .ForPath(dest => dest.PrepTimme,
                    opt => opt.MapFrom(e => e.LessPrepTime))
                .ForPath(dest => dest.TablePersons,
                    opt => opt.MapFrom(e => e.NumberOfPersons))
                .ForPath(dest => dest.DynamicPricing,
                    opt => opt.MapFrom(e => e.DynamicPricingProvider))
                .ForPath(dest => dest.SalesArea,
                    opt => opt.MapFrom(e => e.SalesAreaId))
                .ForPath(dest => dest.CarRegistration,
                    opt => opt.MapFrom(e => e.CarRegistration))
                .ForPath(dest => dest.CreationDate,
                    opt => opt.MapFrom(e => e.CreatedDate))
                .ForPath(dest => dest.Order.Id,
                    opt => opt.MapFrom(e => e.OrderId))
                .ForPath(dest => dest.UniqueId,
                    opt => opt.MapFrom(e => e.UniqueId))
                .ForPath(dest => dest.Order.DailyOrderNumber,
                    opt => opt.MapFrom(e => e.DailyOrderNumber))
                .ForPath(dest => dest.Order.CreatedDate,
                    opt => opt.MapFrom(e => e.CreatedDate))
                .ForPath(dest => dest.Order.InventoryLocationId,
                    opt => opt.MapFrom(e => e.InventoryLocationId))
                .ForPath(dest => dest.Order.AccountingPeriod,
                    opt => opt.MapFrom(e => e.AccountingPeriod))
                .ForPath(dest => dest.Order.BusinessPeriodId,
                    opt => opt.MapFrom(e => e.BusinessPeriodId))
                .ForPath(dest => dest.Order.MenuId,
                    opt => opt.MapFrom(e => e.MenuId))
                .ForPath(dest => dest.Order.SalesAreaId,
                    opt => opt.MapFrom(e => e.SalesAreaId))
                .ForPath(dest => dest.Order.TableServiceListId,
                    opt => opt.MapFrom(e => e.TableServiceListId))
                .ForPath(dest => dest.Order.RemarkTypeId,
                    opt => opt.MapFrom(e => e.RemarkTypeId))
                .ForPath(dest => dest.Order.CreationRemark,
                    opt => opt.MapFrom(e => e.CreationRemark))
                .ForPath(dest => dest.Order.FinalRemark,
                    opt => opt.MapFrom(e => e.FinalRemark))
                .ForPath(dest => dest.Order.RemarkClosedDate,
                    opt => opt.MapFrom(e => e.RemarkClosedDate))
                .ForPath(dest => dest.Order.PromotionDiscountId,
                    opt => opt.MapFrom(e => e.PromotionDiscountId))
                .ForPath(dest => dest.Order.StatusType,
                    opt => opt.MapFrom(e => e.OrderStatusId))
                .ForPath(dest => dest.Order.LocalInfo.ExternalOrderId,
                    opt => opt.MapFrom(e => e.ExternalOrderId))
                .ForPath(dest => dest.Order.LocalInfo.DriverLicense,
                    opt => opt.MapFrom(e => e.DriverLicense))
                .ForPath(dest => dest.Order.LocalInfo.CarRegistration,
                    opt => opt.MapFrom(e => e.CarRegistration))
                .ForPath(dest => dest.Order.LocalInfo.LessPrepTime,
                    opt => opt.MapFrom(e => e.LessPrepTime))
                .ForPath(dest => dest.Order.LocalInfo.Reservation.ClosedDate,
                    opt => opt.MapFrom(e => e.ReservationClosedDate))
                .ForPath(dest => dest.Order.LocalInfo.Reservation.IsAccepted,
                    opt => opt.MapFrom(e => e.ReservationAccepted))
                .ForPath(dest => dest.Order.LocalInfo.Reservation.IsPaid,
                    opt => opt.MapFrom(e => e.ReservationPaymentInfo))
                .ForPath(dest => dest.Order.OrderPayments,
                    opt => opt.MapFrom(e => e.OrderPayments))
                .ForPath(dest => dest.Order.OrderLines,
                    opt => opt.MapFrom(e => e.OrderLines))
                .ForPath(dest => dest.Order.OrderDiscounts,
                    opt => opt.MapFrom(e => e.OrderDiscounts))
                .ForPath(dest => dest.Order.Customer,
                    src => src.MapFrom(x => Mapper.Map<Customer>(x.Customer)))
                .ForPath(dest => dest.Order.LocalInfo.InternalRemarks,
                    src => src.MapFrom(x => Mapper.Map<List<InternalRemark>>(x.InternalRemarks)));
        }

        /*ExternalOrder Model -> OrderDetailViewModel Mapping */
        public virtual void AddOrUpdateOrderDetailViewModelMapping(IMappingExpression<ExternalOrderEntity, OrderDetailViewModel> expression)
        {
            // Id and OrderId both carry OrderId. TableNo and ServedBy become empty strings when no
            // table service list is linked, and ServedBy otherwise holds the first listed server's
            // first name. CookingTime and TotalPreparationTime are read only when OrderLines is
            // present, else they are null. ReservationRecord is ignored, so a caller must fill it
            // after mapping. A null ReservationAccepted shows as false, and the status and type
            // ids are cast straight to their enums.
            expression
                .ForMember(dest => dest.Id, opt => opt.MapFrom(e => e.OrderId))
                .ForMember(dest => dest.OrderId, opt => opt.MapFrom(e => e.OrderId))
                .ForMember(dest => dest.ServingCost, opt => opt.MapFrom(e => e.ServingCost))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(e => e.OrderName))
                .ForMember(dest => dest.SalesAreaId, opt => opt.MapFrom(e => e.SalesAreaId))
                .ForMember(dest => dest.TableNo, opt => opt.MapFrom(e => e.TableServiceList != null ? e.TableServiceList.TableServiceName : ""))
                .ForMember(dest => dest.ServedBy, opt => opt.MapFrom(e => e.TableServiceList != null ? e.TableServiceList.TableServices.Select(a => a.FirstName).FirstOrDefault() : ""))
                .ForMember(dest => dest.OrderStatus, opt => opt.MapFrom(e => (ExternalOrderStatusTypes)e.OrderStatusId))
                .ForMember(dest => dest.OrderType, opt => opt.MapFrom(e => (OrderTypes)e.OrderTypeId))
                .ForMember(dest => dest.NumberOfPersons, opt => opt.MapFrom(e => e.NumberOfPersons))
                .ForMember(dest => dest.LocalDate, opt => opt.MapFrom(e => e.RemarkClosedDate))
                .ForMember(dest => dest.UTCDate, opt => opt.MapFrom(e => e.CreatedDate))
                .ForMember(dest => dest.LessPrepTime, opt => opt.MapFrom(e => e.LessPrepTime))
                .ForMember(dest => dest.CookingTime, opt => opt.MapFrom(e => e.OrderLines != null ? e.CookingTime : (int?)null))
                .ForMember(dest => dest.TotalPreparationTime, opt => opt.MapFrom(e => e.OrderLines != null ? e.TotalPreparationTime : (int?)null))
                .ForMember(dest => dest.ReservationRecord, opt => opt.Ignore())
                .ForMember(dest => dest.IsReservationAccepted, opt => opt.MapFrom(e => e.ReservationAccepted ?? false))
                .ForMember(dest => dest.OrderLines, opt => opt.MapFrom(e => e.OrderLines))
                .ForPath(dest => dest.Customer,
                    src => src.MapFrom(x => Mapper.Map<Customer>(x.Customer)))
                .ForPath(dest => dest.OrganisationsProvider,
                    src => src.MapFrom(x => Mapper.Map<Location>(x.OrganisationsProvider)));
        }

        /*ExternalOrder Model -> CustomerOrderListViewModel Mapping */
        public virtual void AddOrUpdateCustomerOrderViewModelMapping(IMappingExpression<ExternalOrderEntity, CustomerOrderListViewModel> expression)
        {
            // The customer history lists each order line as a product. The points gained come from
            // the order's own Points.
            expression
                .ForMember(dest => dest.OrderDate, opt => opt.MapFrom(e => e.CreatedDate))
                .ForMember(dest => dest.PointsGain, opt => opt.MapFrom(e => e.Points))
                .ForMember(dest => dest.ReferenceId, opt => opt.MapFrom(e => e.OrderId))
                .ForMember(dest => dest.Products, opt => opt.MapFrom(e => Mapper.Map<List<ProductDetail>>(e.OrderLines)));
        }

        /*ExternalOrder Model -> KitchenOrderViewModel Mapping */
        public virtual void AddOrUpdateKitchenOrderViewModelMapping(IMappingExpression<ExternalOrderEntity, KitchenOrderListViewModel> expression)
        {
            // Id goes through a registered OrderId-to-Guid map. The two remark texts are joined
            // differently. For remarks "No salt" and "Extra", InternalRemarks is "No salt, Extra"
            // and Description is "No salt&nbsp;,Extra&nbsp;". A null remark collection gives ""
            // for both texts and null for InternalRemarkId. Unlike the detail mapping, ServedBy
            // here reads TableServiceList without a null check.
            expression
                .ForMember(dest => dest.Id, opt => opt.MapFrom(e => Mapper.Map<Guid>(e.OrderId)))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(e => e.OrderName))
                .ForMember(dest => dest.SalesArea, opt => opt.MapFrom(e => (SalesAreaTypes)e.SalesAreaId))
                .ForMember(dest => dest.OrderType, opt => opt.MapFrom(e => (OrderTypes)e.OrderTypeId))
                .ForMember(dest => dest.SalesAreaId, opt => opt.MapFrom(e => e.SalesAreaId))
                .ForMember(dest => dest.OrderStatus, opt => opt.MapFrom(e => (ExternalOrderStatusTypes)e.OrderStatusId))
                .ForMember(dest => dest.UTCDate, opt => opt.MapFrom(e => e.CreatedDate))
                .ForMember(dest => dest.SentToKitchenDate, opt => opt.MapFrom(e => e.SentToKitchenDate))
                .ForMember(dest => dest.ServedDate, opt => opt.MapFrom(e => e.ServingDate))
                .ForMember(dest => dest.CookingStarted, opt => opt.MapFrom(e => e.KitchenStarted))
                .ForMember(dest => dest.CookingEnded, opt => opt.MapFrom(e => e.KitchenCompleted))
                .ForMember(dest => dest.ServedBy, opt => opt.MapFrom(e => e.TableServiceList.TableServices.Select(a => a.FirstName).FirstOrDefault()))
                .ForMember(dest => dest.LocalDate, opt => opt.MapFrom(e => e.RemarkClosedDate))
                .ForMember(dest => dest.SequenceType, opt => opt.MapFrom(e => e.KitchenSequenceType))
                .ForMember(dest => dest.NumberOfPersons, opt => opt.MapFrom(e => e.NumberOfPersons))
                .ForMember(dest => dest.OrderLines, opt => opt.MapFrom(e => e.OrderLines))
                .ForMember(dest => dest.InternalRemarks, opt => opt.MapFrom(e => e.InternalRemarks != null ? string.Join(", ", e.InternalRemarks.Select(a => a.Description).ToArray()) : ""))
                .ForMember(dest => dest.InternalRemarkId, opt => opt.MapFrom(e => e.InternalRemarks != null ? e.InternalRemarks.Select(a => a.InternalRemarkId) : null))
                .ForMember(dest => dest.RemarkId, opt => opt.MapFrom(e => e.RemarkId))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(e => e.InternalRemarks != null ? string.Join(",", e.InternalRemarks.Select(a => $"{a.Description}&nbsp;").ToArray()) : ""));
        }

        /*ExternalOrder Model -> DayClosureOrderListViewModel Mapping */
        public virtual void AddOrUpdateDayClosureOrderListViewModelMapping(IMappingExpression<ExternalOrderEntity, DayClosureOrderListViewModel> expression)
        {
            // The day-closure totals use the same null-payment-as-zero rule as the report sums.
            // Note that OrderPayments is also mapped into a list here.
            expression
                .ForMember(dest => dest.Id, opt => opt.MapFrom(e => Mapper.Map<Guid>(e.OrderId)))
                .ForMember(dest => dest.UniqueId, opt => opt.MapFrom(e => Mapper.Map<Guid>(e.UniqueId)))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(e => e.OrderName))
                .ForMember(dest => dest.Status, opt => opt.MapFrom(e => (ExternalOrderStatusTypes)e.OrderStatusId))
                .ForMember(dest => dest.CreationDate, opt => opt.MapFrom(e => e.CreatedDate))
                .ForMember(dest => dest.DailyOrderNumber, opt => opt.MapFrom(e => e.DailyOrderNumber))
                .ForMember(dest => dest.OrderPayments, opt => opt.MapFrom(e => Mapper.Map<List<OrderPayment>>(e.OrderPayments)))
                .ForMember(dest => dest.OrderType, opt => opt.MapFrom(e => (OrderTypes)e.OrderTypeId))
                .ForMember(dest => dest.TotalPrice, opt => opt.MapFrom(e => e.OrderPayments != null ? e.OrderPayments.Sum(a => a.AmountToPay) : (decimal?)null ?? 0))
                .ForMember(dest => dest.TotalVat, opt => opt.MapFrom(e => e.OrderPayments != null ? e.OrderPayments.Sum(a => a.VatTotal) : (decimal?)null ?? 0))
                .ForMember(dest => dest.TotalBase, opt => opt.MapFrom(e => e.OrderPayments != null ? e.OrderPayments.Sum(a => a.BaseAmount) : (decimal?)null ?? 0))
                .ForMember(dest => dest.TotalNetTotal, opt => opt.MapFrom(e => e.OrderPayments != null ? e.OrderPayments.Sum(a => a.NetTotal) : (decimal?)null ?? 0));
        }

        /*ExternalOrder Model -> HarmonyOrder Mapping */
        public virtual void AddOrUpdateHarmonyOrderMapping(IMappingExpression<ExternalOrderEntity, HarmonyOrder> expression)
        {
            // Each part of the partner order is built by a helper below. The helpers read
            // navigation properties, so those properties must be loaded before mapping.
            expression
                .ForMember(dest => dest.OrderInfo, src => src.MapFrom(x => GetOrderInfo(x)))
                .ForMember(dest => dest.PaymentDetails, src => src.MapFrom(x => GetPaymentDetails(x)))
                .ForMember(dest => dest.Cost, src => src.MapFrom(x => GetCostInformation(x)))
                .ForMember(dest => dest.LocalInfo, src => src.MapFrom(x => GetLocalInfo(x)))
                .ForMember(dest => dest.Customer, src => src.MapFrom(x => GetCustomerInfo(x)))
                .ForMember(dest => dest.DeliveryDetails, src => src.MapFrom(x => GetDeliveryDetails(x)))
                .ForMember(dest => dest.Discounts, opt => opt.MapFrom(src => GetDiscounts(src)))
                .ForMember(dest => dest.Products, opt => opt.MapFrom(src => GetProducts(src)));
        }

        /* PRIVATE METHODS  */
        #region --HarmonyOrder Private Methods--

        private static OrderInfo GetOrderInfo(ExternalOrderEntity model)
        {
            // TotalItemsAmount is the sum of AmountToPay, or 0 when payments are null. IdOrder and
            // StatusOrder pass through Convert.ToInt32, which yields 0 for a null and throws when
            // a value can't be represented as an Int32. StatusOrder is the numeric value of the
            // status enum. An empty or null CreationRemark is sent as "-". TipAmount sums
            // TotalAmountOfMoneyForTip and is 0 without payments.
            return new OrderInfo
            {
                TotalItemsAmount = model.OrderPayments != null ? model.OrderPayments.Sum(c => c.AmountToPay) : (decimal?)null ?? 0,
                IdOrder = Convert.ToInt32(model.ExternalOrderId),
                DateOrder = model.CreatedDate.ToString("yyyy-MM-dd"), 
                DailyOrderNumber = model.DailyOrderNumber,
                StatusOrder = Convert.ToInt32((ExternalOrderStatusTypes)model.OrderStatusId),
                Remark = string.IsNullOrEmpty(model.CreationRemark) ? "-" : model.CreationRemark,
                TipAmount = model.OrderPayments != null ? model.OrderPayments.Sum(a => a.TotalAmountOfMoneyForTip) : 0
            };
        }

        /// <summary>
        /// Payment details use the first payment's type and the first tax rate found. A null
        /// payment collection gives zeros throughout.
        /// </summary>
        private static PaymentDetails GetPaymentDetails(ExternalOrderEntity model)
        {
            // TotalVat treats the order total as VAT-inclusive at the first tax rate and takes out
            // the tax part as total / (100 + rate) * rate. For a total of 121 at rate 21, that is
            // 121 / 121 * 21 = 21. When no payment has tax values, the first rate is the default
            // value, so VatValue and TotalVat follow from a zero rate. PaymentType is the first
            // payment's type id passed through the PaymentTypes enum to an int.
            return new PaymentDetails
            {
                TotalPrice = model.OrderPayments != null ? model.OrderPayments.Sum(a => a.AmountToPay) : (decimal?)null ?? 0,
                TotalVat = model.OrderPayments != null ? ((model.OrderPayments.Sum(a => a.AmountToPay) / (100 + model.OrderPayments.SelectMany(a => a.OrderPaymentTaxValues.Select(b => b.TaxValue.TaxRate)).Select(c => c).FirstOrDefault())) * model.OrderPayments.SelectMany(a => a.OrderPaymentTaxValues.Select(b => b.TaxValue.TaxRate)).Select(c => c).FirstOrDefault()) : (decimal?)null ?? 0,
                VatValue = model.OrderPayments != null ? model.OrderPayments.SelectMany(a => a.OrderPaymentTaxValues.Select(b => b.TaxValue.TaxRate)).Select(c => c).FirstOrDefault() : (decimal?)null ?? 0,
                PaymentType = model.OrderPayments != null ? model.OrderPayments.Select(c => Convert.ToInt32(((PaymentTypes)c.PaymentTypeId))).FirstOrDefault() : 0
            };
        }

        /// <summary>
        /// Copies ServingCost and DynamicPricingProvider unchanged into the partner's cost block,
        /// without reading any navigation property.
        /// </summary>
        private static CostInformation GetCostInformation(ExternalOrderEntity model)
        {
            return new CostInformation
            {
                ServingCost = model.ServingCost,
                DynamicPricing = model.DynamicPricingProvider
            };
        }

        /// <summary>
        /// This builds the partner's local-info block. Nullable ids collapse to 0, and missing
        /// navigations become null names.
        /// </summary>
        private static LocalInfo GetLocalInfo(ExternalOrderEntity model)
        {
            // DriverLicense is sent as the DriverLicenses member name from Enum.GetName, which
            // returns null for a value with no defined member. ServedBy reads ContactMethod
            // whenever ContactMethodId is set, so that navigation must be loaded. The kitchen and
            // serving dates are formatted with ToString under the current culture, while
            // CreationDate uses the fixed yyyy-MM-dd pattern. OrderLines must be non-null.
            // CommencedBy prefers the linked employee's user name and otherwise falls back to the
            // raw CommencedBy value as text.
            return new LocalInfo
            {
                DriverLicense = model.DriverLicense != null ? Enum.GetName(typeof(DriverLicenses), model.DriverLicense) : null,
                CarRegistration = model.CarRegistration,
                SalesArea = model.SalesAreaId,
                PackageSlip = model.PackageSlip,
                ExternalOrderId = model.ExternalOrderId,
                ExternalReference = model.ExternalReference,
                AccountingPeriod = model.BusinessPeriod != null ? model.BusinessPeriod.Number.ToString() : null,
                ServedBy = model.ContactMethodId != null ? model.ContactMethod.Name : null,
                LessPrepTime = model.LessPrepTime,
                CreationDate = model.CreatedDate.ToString("yyyy-MM-dd"),
                Menu = model.MenuId != null ? model.MenuId.Value : 0,
                Comments = model.Comments,
                CreationRemark = model.CreationRemark,
                DailyOrderNumber = model.DailyOrderNumber,
                InventoryLocationId = model.InventoryLocationId,
                PromotionDiscountId = model.PromotionDiscountId != null ? model.PromotionDiscountId.Value : 0,
                PromotionName = model.PromotionDiscount != null ? model.PromotionDiscount.Name : null,
                ReservationAccepted = model.ReservationAccepted,
                ReservationClosedDate = model.ReservationClosedDate,
                ReservationPaymentInfo = model.ReservationPaymentInfo,
                SendToKitchenDate = model.SentToKitchenDate != null ? model.SentToKitchenDate.ToString() : null,
                ServingDate = model.ServingDate != null ? model.ServingDate.ToString() : null,
                KitchenStarted = model.KitchenStarted != null ? model.KitchenStarted.ToString() : null,
                KitchenCompleted = model.KitchenCompleted != null ? model.KitchenCompleted.ToString() : null,
                TableName = model.TableServiceList != null ? model.TableServiceList.TableServiceName : null,
                ServedByName = model.TableServiceList != null
                    ? model.TableServiceList.TableServices.Select(a => a.FirstName).FirstOrDefault()
                    : null,
                KitchenSequenceType = (KitchenSequenceTypes?)model.KitchenSequenceType,
                IsPrintedReceipt = model.IsPrintedReceipt,
                OrderLines = model.OrderLines.Select(s => new OrderLine()
                {
                    OrderLineId = s.OrderLineId,
                    ExtraPrice = s.ExtraPrice,
                    GrossPrice = s.GrossPrice ?? 0,
                    OrderId = s.OrderId,
                    ProductId = s.ProductId,
                    ProductName = s.Product != null ? s.Product.Name : null,
                    Quantity = s.Quantity,
                    ReservationProductCategorizationId = s.ReservationProductCategorizationId,
                    TaxValueId = s.TaxValueId,
                    TaxValue = s.TaxValue != null ? s.TaxValue.TaxName : null,
                    IsCooked = s.IsCooked,
                    IsReady = s.IsReady,
                    CommencedBy = s.Employee != null ? s.Employee.UserName : s.CommencedBy.ToString(),
                    CookCommencedDate = s.CookCommencedDate,
                    CompletedBy = s.CompletedBy,
                    WasServed = s.WasServed
                })
            };
        }

        /// <summary>
        /// When a customer is present, CustomerGuid must have a value and Country must be loaded,
        /// because both are read without further checks. When the customer is missing, every key is
        /// still present but holds null.
        /// </summary>
        private static HarmonyCustomer GetCustomerInfo(ExternalOrderEntity model)
        {
            // The customer is passed to the partner as key/value pairs. The keys are the names of
            // the partner's fields.
            var dic = new Dictionary<string, string>()
            {
                { "CustomerId", model.Customer != null ? model.Customer.CustomerGuid.Value.ToString() : null },
                { "FirstName", model.Customer != null ? model.Customer.FirstName : null },
                { "LastName", model.Customer != null ? model.Customer.LastName : null },
                { "Email", model.Customer != null ? model.Customer.Email : null },
                { "Address", model.Customer != null ? model.Customer.Address : null },
                { "City", model.Customer != null ? model.Customer.City : null },
                { "ZipCode", model.Customer != null ? model.Customer.PostalCode : null },
                { "Country", model.Customer != null ? model.Customer.Country.Name : null },
                { "PhoneNumber", model.Customer != null ? model.Customer.PhoneNumber : null },
                { "Location", model.Customer != null ? model.Customer.UserId : null }
            };
            // The partner customer is built from this dictionary, so renaming a key changes the
            // field the partner receives.
            return new HarmonyCustomer(dic);
        }

        /// <summary>
        /// The partner receives only text for the delivery times, with EstimatedTime taken from
        /// LessPrepTime.
        /// </summary>
        private static DeliveryDetails GetDeliveryDetails(ExternalOrderEntity model)
        {
            // DayTime rebuilds CreatedDate from its parts down to the second, so milliseconds are
            // dropped and the result is formatted as yyyy-MM-dd HH:mm:ss. For example, 2 seconds
            // past 14:05 becomes "…14:05:02". Day is the date part alone.
            return new DeliveryDetails
            {
                EstimatedTime = model.LessPrepTime,
                DayTime = new DateTime(model.CreatedDate.Year, model.CreatedDate.Month,
                    model.CreatedDate.Day,
                    model.CreatedDate.Hour, model.CreatedDate.Minute, model.CreatedDate.Second).ToString("yyyy-MM-dd HH:mm:ss"),
                Day = model.CreatedDate.ToString("yyyy-MM-dd")
            };
        }

        /// <summary>
        /// The discount type is always 0, and a null value becomes 0. OrderDiscounts must be
        /// non-null.
        /// </summary>
        private static List<Discount> GetDiscounts(ExternalOrderEntity model)
        {
            // The result is never null. An order with no discounts gives an empty list.
            List<Discount> discounts = new List<Discount>();
            foreach (var orderDiscount in model.OrderDiscounts)
            {
                // One Discount is created per OrderDiscount, in the collection's order, with no
                // merging of repeated DiscountId values.
                Discount discount = new Discount();
                discount.DiscountID = orderDiscount.DiscountId;
                discount.DiscountType = 0;
                discount.DiscountValue = orderDiscount.Value ?? 0;
                discounts.Add(discount);
            }

            // The caller receives a fresh list, so changing it does not touch the entity's
            // OrderDiscounts.
            return discounts;
        }

        /// <summary>
        /// Each order line becomes one partner product. OrderLines must be non-null.
        /// </summary>
        private static List<Product> GetProducts(ExternalOrderEntity model)
        {
            // The result is never null. An order with no lines gives an empty list.
            var list = new List<Product>();
            foreach (var item in model.OrderLines)
            {
                // VatPrice treats GrossPrice as VAT-inclusive and takes out the tax part of the
                // line total as gross * quantity * rate / (100 + rate). For a gross of 12.10,
                // quantity 2 and rate 21, that is 24.20 * 21 / 121 = 4.20. A null GrossPrice makes
                // that expression null, so it becomes 0, and a missing TaxValue gives 0 for both
                // VAT fields. The ids go through Convert.ToInt32, so a null becomes 0 and an
                // out-of-range value throws.
                Product product = new Product()
                {
                    IdOrderLine = Convert.ToInt32(item.OrderLineId),
                    Quantity = item.Quantity,
                    ProductReference = Convert.ToInt32(item.ProductId),
                    UnitPrice = item.GrossPrice.HasValue ? item.GrossPrice.Value : 0,
                    ReservationCategorization = Convert.ToInt32(item.ReservationProductCategorizationId),
                    VatValue = item.TaxValue != null ? item.TaxValue.TaxRate : 0,
                    VatPrice = item.TaxValue != null ? ((item.GrossPrice * item.Quantity * item.TaxValue.TaxRate) / (100 + item.TaxValue.TaxRate)) ?? 0 : 0,
                };
                // Products keep the order of OrderLines, one per line, even when the same product
                // appears on several lines.
                list.Add(product);
            }

            // The caller receives a fresh list, so changing it leaves the entity's OrderLines as
            // they were.
            return list;
        }
        #endregion
    }
}
