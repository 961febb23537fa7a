/*
 * Defines the client for a store's external orders in three parts. The main interface reads,
 * creates and updates orders. Actions covers per-order operations such as status changes,
 * printing, kitchen sequencing and SMS. Route fetches a route for a vehicle type. Every call takes
 * the store id first, and list reads return list view models while single reads return full view
 * models.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Sms;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Orders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Orders;
public interface IExternalOrderActionApiClient
{
    Task<ApiClientResponse<ExternalOrder>> SetStatusAsync(Guid storeId, Guid externalOrderId, ExternalOrderStatusTypes request);
    Task<ApiClientResponse> PrintCustomerTicketAsync(Guid storeId, Guid externalOrderId);
    Task<ApiClientResponse> PrintKitchenTicketAsync(Guid storeId, Guid externalOrderId);
    Task<ApiClientResponse> PrintLabelTicketAsync(Guid storeId, Guid externalOrderId);
    /// <summary>
    /// Takes both an external order id and an order id, with the comment text passed as the
    /// request.
    /// </summary>
    Task<ApiClientResponse> SetCommentAsync(Guid storeId, Guid externalOrderId, Guid orderId, string request);
    Task<ApiClientResponse> SetKitchenStartAtAsync(Guid storeId, Guid externalOrderId);
    Task<ApiClientResponse> SetOrderKitchenSequenceAsync(Guid storeId, Guid externalOrderId, SetOrderKitchenSequenceModel updateOrderKitchenSequenceModel);
    Task<ApiClientResponse> SendOrderLateSmsAsync(Guid storeId, Guid externalOrderId, SmsModel smsModel);
    Task<ApiClientResponse> SetOrderLineGiftCardId(Guid storeId, Guid externalOrderId, Guid orderLineId, Guid giftCardId);
    Task<ApiClientResponse> SetOrderLineProcessStateAsync(Guid storeId, Guid externalOrderId, OrderLineProcessStateModel request);
    /// <summary>
    /// Returns a model that states whether a status change is available for this order, which a
    /// caller can check before calling SetStatusAsync.
    /// </summary>
    Task<ApiClientResponse<IsAvailableSetOrderStatusModel>> IsAvailableSetOrderStatusAsync(Guid storeId, Guid externalOrderId);
    Task<ApiClientResponse> SendOrderReceiptEventAsync(Guid storeId, Guid externalOrderId);
}
public interface IExternalOrderRouteApiClient
{
    Task<ApiClientResponse<ExternalOrderRoute>> GetAsync(Guid storeId, Guid orderId, VehicleTypes vehicleType);
}
/// <summary>
/// Entry point for external orders; per-order operations and routing are reached through its two
/// properties rather than through methods here.
/// </summary>
public interface IExternalOrderApiClient
{
    IExternalOrderActionApiClient Actions { get; }
    IExternalOrderRouteApiClient Route { get; }

    /// <summary>
    /// The optional query is a function over IQueryable, so a caller can pass a LINQ composition
    /// such as q =&gt; q.Where(...).Take(20). It is null when omitted.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<ExternalOrderListViewModel>>> GetAsync(
        Guid storeId, Func<IQueryable<ExternalOrder>, IQueryable<ExternalOrder>> query = null);

    /// <summary>
    /// Searches on many fields at once. receiptNumber and providerClientIdentifier are plain ints,
    /// not nullable, so a value must always be supplied for them.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<ExternalOrderListViewModel>>> GetFilteredList(Guid storeId,
        string customerName,string phoneNumber, string address, string zipcode, int receiptNumber, string productName,
        int providerClientIdentifier, SalesAreaTypes salesAreaType, PeriodTypes periodType);

    Task<ApiClientResponse<ExternalOrderViewModel>> GetAsync(Guid storeId, Guid id);
    Task<ApiClientResponse<ExternalOrderListViewModel>> GetByReceiptNumberAsync(Guid storeId, int receiptNumber);
    Task<ApiClientResponse<ExternalOrderViewModel>> CreateAsync(Guid storeId, ExternalOrderViewModel model);
    Task<ApiClientResponse<ExternalOrderViewModel>> UpdateAsync(Guid storeId, ExternalOrderViewModel model);
    Task<ApiClientResponse<IEnumerable<ExternalOrderListViewModel>>> GetCourierOwnerOpenOrdersAsync(Guid storeId);
    Task<ApiClientResponse<IEnumerable<KitchenOrderListViewModel>>> GetKitchenOrdersAsync(Guid storeId);
    /// <summary>
    /// The DateTime threshold is the only criterion besides the store.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<DayClosureOrderListViewModel>>> GetDayClosureOrdersAsync(Guid storeId, DateTime promisedAtThreshold);
    /// <summary>
    /// Returns a bare int rather than a view model.
    /// </summary>
    Task<ApiClientResponse<int>> GetMaxOrderTicketNumberAsync(Guid storeId);
    Task<ApiClientResponse<OrderDetailViewModel>> GetOrderDetailAsync(Guid storeId, Guid externalOrderId, VehicleTypes vehicleType);
    Task<ApiClientResponse<OrderAppBarViewModel>> GetOrderAppBarViewModelAsync(Guid storeId);
}
