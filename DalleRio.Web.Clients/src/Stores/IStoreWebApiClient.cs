/*
 * Declares the root client for stores. It inherits the generic resource calls from
 * IResourceApiClient, with Store as both type arguments. Each store-scoped sub-client is exposed
 * as a read-only property, so callers reach orders, customers, day closures, delivery blocks and
 * the rest through one object. Some sub-clients expose further clients in turn, such as the
 * customer actions or the day closure cash statements. The methods declared directly here act on
 * stores themselves: terminating, cancelling termination, disabling TSS and resetting the order
 * ticket number.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Clients.Stores.Apicbase;
using DalleRio.Web.Clients.Stores.Filters;
using DalleRio.Web.Clients.Stores.OperationState;
using DalleRio.Web.Clients.Stores.Orders;
using DalleRio.Web.Clients.Stores.PosMessages;
using DalleRio.Web.Clients.Stores.ProductLines;
using DalleRio.Web.Clients.Stores.Profiles;
using DalleRio.Web.Clients.Stores.Reports;
using DalleRio.Web.Clients.Stores.AlternativeOpeningTime;
using DalleRio.Web.Clients.Stores.Connections;
using DalleRio.Web.Clients.Stores.Conneqtech;
using DalleRio.Web.Clients.Stores.Customers;
using DalleRio.Web.Clients.Stores.DayClosures;
using DalleRio.Web.Clients.Stores.DeliveryBlocks;
using DalleRio.Web.Clients.Stores.Eboekhouden;
using DalleRio.Web.Clients.Stores.Imports;
using DalleRio.Web.Clients.Stores.License;
using DalleRio.Web.Clients.Stores.Marketing;
using DalleRio.Web.Clients.Stores.Models;
using DalleRio.Web.Clients.Stores.MultiSafePay;
using DalleRio.Web.Clients.Stores.PhoneCalls;
using DalleRio.Web.Clients.Stores.Piggy;
using DalleRio.Web.Clients.Stores.Printers;
using DalleRio.Web.Clients.Stores.Restaurants;
using DalleRio.Web.Clients.Stores.Sms;
using DalleRio.Web.Clients.Stores.StoreEmployees;
using DalleRio.Web.Clients.Stores.Vehicles;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports;
using DalleRio.Web.Clients.Stores.Prinora;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores;

public interface IStoreWebApiClient : IResourceApiClient<Store, Store>
{
    IOrderApiClient Orders { get; }
    IProductLinesWebApiClient ProductLines { get; }
    IPrinterApiClient Printers { get; }
    IEboekhoudenInvoiceWebApiClient EboekhoudenInvoices { get; }
    IStoreEmployeeApiClient StoreEmployees { get; }
    ICustomerWebApiClient Customers { get; }
    ICustomerWaitingWebApiClient CustomerWaiting { get; }
    IReportsApiClient Reports { get; }
    ILicenseApiClient Licenses { get; }
    IVehiclesApiClient Vehicles { get; }
    IPhoneCallApiClient PhoneCalls { get; }
    ISmsApiClient Sms { get; }
    IDeliveryBlockApiClient DeliveryBlocks { get; }
    IDeliveryBlockRangeApiClient DeliveryBlockRanges { get; }
    IMarketingWebApiClient Marketing { get; }
    IDayClosuresApiClient DayClosures { get; }
    IStoreModelsApiClient Models { get; }
    IImportsWebApiClient Imports { get; }
    IMultiSafePayApiClient MultiSafePay { get; }
    IPiggyApiClient Piggy { get; }
    IOperationStateApiClient OperationState { get; }
    /// <summary>
    /// Exposed under the name Prinora with the type IL1ndaApiClient, imported from the
    /// Stores.Prinora namespace.
    /// </summary>
    IL1ndaApiClient Prinora { get; }
    /// <summary>
    /// Unlike the other properties, this one carries the full type name PosMessageApiClient as its
    /// name.
    /// </summary>
    IPosMessageApiClient PosMessageApiClient { get; }
    IProfilesApiClient Profiles { get; }
    IConneqtechApiClient Conneqtech { get; }
    IApicbaseApiClient Apicbase { get; }
    IRestaurantApiClient Restaurant { get; }
    IFilterApiClient Filters { get; }
    IConnectionInfoApiClient ConnectionInfos { get; }
    /// <summary>
    /// Termination and its cancellation each take the store id plus a request object, and both
    /// return only a status.
    /// </summary>
    Task<ApiClientResponse> TerminateAsync(Guid storeId, TerminateStoreRequest request);
    Task<ApiClientResponse> CancelTerminationAsync(Guid storeId, CancelStoreTerminationRequest request);
    /// <summary>
    /// Takes only a DisableStoresTSSRequest, with no separate store id, unlike the calls around it.
    /// </summary>
    Task<ApiClientResponse> DisableTSS(DisableStoresTSSRequest request);
    /// <summary>
    /// Takes only the store id and returns a status without a body.
    /// </summary>
    Task<ApiClientResponse> ResetOrderTicketNumberAsync(Guid storeId);
}
