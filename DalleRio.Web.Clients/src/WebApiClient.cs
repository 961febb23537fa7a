/*
 * The root client for one web API endpoint. It builds a tree of sub-clients for employees, stores,
 * menus, settings, time blocks, geocoding, loyalty, reports and other areas, exposed as read-only
 * properties. Every sub-client is created in the constructor on the single HttpClient given, so
 * they all share its BaseAddress, Accept header and handler pipeline. The factories set these once
 * before construction. Store-scoped clients hang below Stores, which builds its own children on
 * the same HttpClient.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Clients.DataWarehouse;
using DalleRio.Web.Clients.Employees;
using DalleRio.Web.Clients.Geocodes;
using DalleRio.Web.Clients.Menus;
using DalleRio.Web.Clients.Notifications;
using DalleRio.Web.Clients.Stores;
using DalleRio.Web.Clients.Stores.Times;
using DalleRio.Web.Clients.CdnStorages;
using DalleRio.Web.Clients.Coupons;
using DalleRio.Web.Clients.Map;
using DalleRio.Web.Clients.Organisations;
using DalleRio.Web.Clients.MailChimp;
using System.Net.Http.Headers;
using DalleRio.Web.Clients.OpenAi;
using DalleRio.Web.Clients.SalesChannels;
using DalleRio.Web.Clients.Stores.Apicbase;
using DalleRio.Web.Clients.Stores.Filters;
using DalleRio.Web.Clients.Stores.Restaurants;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Clients.AddressFinder;
using DalleRio.Web.Clients.Campaigns;
using DalleRio.Web.Clients.GiftCards;
using DalleRio.Web.Clients.Loyalty;
using DalleRio.Web.Clients.Reports;
using DalleRio.Web.Clients.ScheduledTasks;
using DalleRio.Web.Clients.Stores.AlternativeOpeningTime;
using DalleRio.Web.Clients.Stores.Conneqtech;
using DalleRio.Web.Clients.Stores.Printers;
using DalleRio.Web.Clients.Stores.Eboekhouden;
using DalleRio.Web.Clients.Stores.License;
using DalleRio.Web.Clients.Stores.Prinora;
using DalleRio.Web.Clients.Stores.MultiSafePay;
using DalleRio.Web.Clients.Stores.Models;
using DalleRio.Web.Clients.Stores.OperationState;
using DalleRio.Web.Clients.Stores.Piggy;
using DalleRio.Web.Clients.Stores.PosMessages;
using DalleRio.Web.Clients.Stores.Profiles;

namespace DalleRio.Web.Clients;

public class WebApiClient : ApiClient, IWebApiClient
{
    public IEmployeesWebApiClient Employees { get; }
    public IStoreWebApiClient Stores { get; }
    public IMenusApiClient Menus { get; }
    public ISettingsApiClient Settings { get; }
    public ITimeBlockApiClient TimeBlocks { get; }
    public ITimeBlockShiftApiClient TimeBlockShifts { get; }
    public IGeocodeApiClient Geocode { get; }
    public ICdnStorageApiClient CdnStorages { get; }
    public ISalesChannelsWebApiClient SalesChannels { get; }
    public INotificationsWebApiClient Notifications { get; }
    public IOrganisationsWebApiClient Organisations { get; }
    public IScheduledTasksApiClient ScheduledTasks { get; }
    public IMapApiClient Maps { get; }
    public IAddressFinderApiClient AddressFinderApiClient { get; }
    public IGiftCardWebApiClient GiftCards { get; }
    public ILoyaltyApiClient Loyalty { get; }
    public IDataWarehouseApiClient DataWarehouse { get; }
    public IMailChimpApiClient MailChimp { get; }
    public IReportsWebApiClient Reports { get; }
    public ICouponsApiClient Coupons { get; }
    public IAlternativeOpeningTimeApiClient AlternativeOpeningTime { get; }
    public IOpenAiApiClient OpenAi { get; }
    public ICampaignsApiClient Campaigns { get; }

    /// <summary>
    /// The base ApiClient holds the HttpClient, but this class sends no requests itself and only
    /// composes children. Construction is eager and happens once per WebApiClient, and
    /// WebApiClientFactory builds a new WebApiClient, and so a fresh tree, on every call.
    /// </summary>
    public WebApiClient(HttpClient httpClient, IResourceApiClientErrorHandler resourceClientErrorHandler) : base(
        httpClient)
    {
        // Only Employees, Stores and Menus are given the error handler. All other children receive
        // only the HttpClient.
        Employees = new EmployeesWebApiClient(httpClient, resourceClientErrorHandler);
        Stores = new StoreWebApiClient(httpClient, resourceClientErrorHandler);
        Settings = new SettingsApiClient(httpClient);
        Menus = new MenusApiClient(httpClient, resourceClientErrorHandler);
        // Time blocks and time block shifts are reached from the root rather than through Stores,
        // even though their routes are store-scoped.
        TimeBlocks = new TimeBlockApiClient(httpClient);
        TimeBlockShifts = new TimeBlockShiftApiClient(httpClient);
        Geocode = new GeocodeApiClient(httpClient);
        SalesChannels = new SalesChannelsWebApiClient(httpClient);
        Notifications = new NotificationsWebApiClient(httpClient);
        CdnStorages = new CdnStorageApiClient(httpClient);
        Organisations = new OrganisationsWebApiClient(httpClient);
        ScheduledTasks = new ScheduledTasksApiClient(httpClient);
        Maps = new MapApiClient(httpClient);
        AddressFinderApiClient = new AddressFinderApiClient(httpClient);
        GiftCards = new GiftCardWebApiClient(httpClient);
        Loyalty = new LoyaltyApiClient(httpClient);
        DataWarehouse = new DataWarehouseApiClient(httpClient);
        MailChimp = new MailChimpApiClient(httpClient);
        Reports = new ReportsWebApiClient(httpClient);
        Coupons = new CouponsApiClient(httpClient);
        AlternativeOpeningTime = new AlternativeOpeningTimeApiClient(httpClient);
        OpenAi = new OpenAiApiClient(httpClient);
        Campaigns = new CampaignsApiClient(httpClient);
    }
}
