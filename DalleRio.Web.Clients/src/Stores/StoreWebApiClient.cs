/*
 * Gives access to everything under a store. The inherited resource operations work on the "stores"
 * resource, and more than two dozen child clients cover orders, printers, vehicles, reports and
 * other store-scoped APIs, each exposed as a read-only property. The class also adds four store
 * actions, each sent as an HTTP PATCH. All children are built once in the constructor on the same
 * HttpClient, so they share one base address, default headers and handler pipeline with this
 * client and with the WebApiClient that created it.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Extensions;
using DalleRio.Web.Clients.Stores.Apicbase;
using DalleRio.Web.Clients.Stores.DeliveryBlocks;
using DalleRio.Web.Clients.Stores.Eboekhouden;
using DalleRio.Web.Clients.Stores.Filters;
using DalleRio.Web.Clients.Stores.License;
using DalleRio.Web.Clients.Stores.Orders;
using DalleRio.Web.Clients.Stores.Printers;
using DalleRio.Web.Clients.Stores.ProductLines;
using DalleRio.Web.Clients.Stores.Reports;
using DalleRio.Web.Clients.Stores.Restaurants;
using DalleRio.Web.Clients.Stores.StoreEmployees;
using DalleRio.Web.Clients.Stores.Times;
using DalleRio.Web.Clients.Stores.Vehicles;
using DalleRio.Web.Clients.Stores.Marketing;
using DalleRio.Web.Clients.Stores.Profiles;
using DalleRio.Web.Clients.Stores.Customers;
using DalleRio.Web.Clients.Stores.DayClosures;
using DalleRio.Web.Clients.Stores.Prinora;
using DalleRio.Web.Clients.Stores.MultiSafePay;
using DalleRio.Web.Clients.Stores.Piggy;
using DalleRio.Web.Clients.Stores.PhoneCalls;
using DalleRio.Web.Clients.Stores.Models;
using DalleRio.Web.Clients.Stores.Conneqtech;
using DalleRio.Web.Clients.Stores.Connections;
using DalleRio.Web.Clients.Stores.Imports;
using DalleRio.Web.Clients.Stores.OperationState;
using DalleRio.Web.Clients.Stores.PosMessages;
using DalleRio.Web.Clients.Stores.Sms;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports;

namespace DalleRio.Web.Clients.Stores;

internal class StoreWebApiClient : ResourceApiClient<Store, Store>, IStoreWebApiClient
{
    public IOrderApiClient Orders { get; }
    public IProductLinesWebApiClient ProductLines { get; }
    public IPrinterApiClient Printers { get; }
    public IEboekhoudenInvoiceWebApiClient EboekhoudenInvoices { get; }
    public IStoreEmployeeApiClient StoreEmployees { get; }
    public ICustomerWebApiClient Customers { get; }
    public ICustomerWaitingWebApiClient CustomerWaiting { get; }
    public IReportsApiClient Reports { get; }
    public ILicenseApiClient Licenses { get; }
    public IVehiclesApiClient Vehicles { get; }
    public IPhoneCallApiClient PhoneCalls { get; }
    public ISmsApiClient Sms { get; }
    public IDeliveryBlockApiClient DeliveryBlocks { get; }
    public IDeliveryBlockRangeApiClient DeliveryBlockRanges { get; }
    public IMarketingWebApiClient Marketing { get; }
    public IDayClosuresApiClient DayClosures { get; }
    public IStoreModelsApiClient Models { get; }
    public IImportsWebApiClient Imports { get; }
    public IMultiSafePayApiClient MultiSafePay { get; }
    public IPiggyApiClient Piggy { get; }
    public IOperationStateApiClient OperationState { get; }
    public IL1ndaApiClient Prinora { get; }
    public IPosMessageApiClient PosMessageApiClient { get; }
    public IProfilesApiClient Profiles { get; }
    public IConneqtechApiClient Conneqtech { get; }
    public IApicbaseApiClient Apicbase { get; }
    public IRestaurantApiClient Restaurant { get; }
    public IFilterApiClient Filters { get; }
    public IConnectionInfoApiClient ConnectionInfos { get; }

    /// <summary>
    /// Only the base ResourceApiClient receives the error handler and the "stores" resource name.
    /// The child clients are given the HttpClient alone, so this constructor does not hand them the
    /// handler. Each child is created once here and reused for the life of this instance. Adding a
    /// sub-client means declaring its property above and assigning it in this list, or the property
    /// stays null.
    /// </summary>
    public StoreWebApiClient(HttpClient httpClient, IResourceApiClientErrorHandler resourceApiClientErrorHandler) : base(httpClient, resourceApiClientErrorHandler, "stores")
    {
        Orders = new OrderApiClient(httpClient);
        ProductLines = new ProductLinesWebApiClient(httpClient);
        Printers = new PrinterApiClient(httpClient);
        EboekhoudenInvoices = new EboekhoudenInvoiceWebApiClient(httpClient);
        StoreEmployees = new StoreEmployeeApiClient(httpClient);
        Customers = new CustomerWebApiClient(httpClient);
        CustomerWaiting = new CustomerWaitingWebApiClient(httpClient);
        Reports = new ReportsApiClient(httpClient);
        Licenses = new LicenseApiClient(httpClient);
        Vehicles = new VehiclesApiClient(httpClient);
        PhoneCalls = new PhoneCallApiClient(httpClient);
        Sms = new SmsApiClient(httpClient);
        DeliveryBlocks = new DeliveryBlockApiClient(httpClient);
        DeliveryBlockRanges = new DeliveryBlockRangeApiClient(httpClient);
        Marketing = new MarketingWebApiClient(httpClient);
        DayClosures = new DayClosuresApiClient(httpClient);
        Models = new StoreModelsApiClient(httpClient);
        Imports = new ImportsWebApiClient(httpClient);
        MultiSafePay = new MultiSafePayApiClient(httpClient);
        Piggy = new PiggyApiClient(httpClient);
        OperationState = new OperationStateApiClient(httpClient);
        Prinora = new PrinoraApiClient(httpClient);
        PosMessageApiClient = new PosMessageApiClient(httpClient);
        Profiles = new ProfilesApiClient(httpClient);
        Conneqtech = new ConneqtechApiClient(httpClient);
        Apicbase = new ApicbaseApiClient(httpClient);
        Restaurant = new RestaurantApiClient(httpClient);
        Filters = new FilterApiClient(httpClient);
        ConnectionInfos = new ConnectionInfoApiClient(httpClient);
    }

    /// <summary>
    /// The Guid is formatted in its default hyphenated lowercase form. For example,
    /// 3f2504e0-4f89-11d3-9a0c-0305e82c3301 produces
    /// /api/stores/3f2504e0-4f89-11d3-9a0c-0305e82c3301/terminate, and the request object travels
    /// as the PATCH body.
    /// </summary>
    public async Task<ApiClientResponse> TerminateAsync(Guid storeId, TerminateStoreRequest request)
    {
        return await PatchAsync($"/api/stores/{storeId}/terminate", request);
    }

    /// <summary>
    /// Uses the same pattern as TerminateAsync on a sibling route. The caller supplies both the
    /// store id for the path and the request for the body.
    /// </summary>
    public async Task<ApiClientResponse> CancelTerminationAsync(Guid storeId, CancelStoreTerminationRequest request)
    {
        return await PatchAsync($"/api/stores/{storeId}/cancel-termination", request);
    }

    /// <summary>
    /// The route names no store, so any selection of stores can only travel inside the request
    /// body.
    /// </summary>
    public async Task<ApiClientResponse> DisableTSS(DisableStoresTSSRequest request)
    {
        return await PatchAsync("/api/stores/tss/disable", request);
    }

    /// <summary>
    /// Sends a PATCH with no body. The store id in the path is the only input.
    /// </summary>
    public async Task<ApiClientResponse> ResetOrderTicketNumberAsync(Guid storeId)
    {
        return await PatchAsync($"/api/stores/{storeId}/reset-order-ticket-number");
    }
}
