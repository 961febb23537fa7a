/*
 * Root entry point that exposes one typed client per server area, such as employees, stores,
 * settings, CDN storage, coupons, data warehouse and campaigns. Callers reach each operation
 * through a property, for example Coupons.Transactions.GetAsync. Instances are obtained through
 * IWebApiClientFactory by endpoint or IWebApiClientProvider by organisation id.
 */
using DalleRio.Web.Clients.CdnStorages;
using DalleRio.Web.Clients.Employees;
using DalleRio.Web.Clients.Geocodes;
using DalleRio.Web.Clients.Menus;
using DalleRio.Web.Clients.Notifications;
using DalleRio.Web.Clients.Organisations;
using DalleRio.Web.Clients.Reports;
using DalleRio.Web.Clients.ScheduledTasks;
using DalleRio.Web.Clients.SalesChannels;
using DalleRio.Web.Clients.Settings;
using DalleRio.Web.Clients.Stores;
using DalleRio.Web.Clients.Stores.Times;
using System.Net.Http;
using DalleRio.Web.Clients.Map;
using DalleRio.Web.Clients.AddressFinder;
using DalleRio.Web.Clients.MailChimp;
using DalleRio.Web.Clients.GiftCards;
using DalleRio.Web.Clients.Loyalty;
using DalleRio.Web.Clients.DataWarehouse;
using DalleRio.Web.Clients.Coupons;
using DalleRio.Web.Clients.Stores.AlternativeOpeningTime;
using DalleRio.Web.Clients.OpenAi;
using DalleRio.Web.Clients.Campaigns;

namespace DalleRio.Web.Clients
{
    public interface IWebApiClient
    {
        IEmployeesWebApiClient Employees { get; }

        IStoreWebApiClient Stores { get; }

        /// <summary>
        /// Settings is itself a grouping of further clients.
        /// </summary>
        ISettingsApiClient Settings { get; }

        IMenusApiClient Menus { get; }

        /// <summary>
        /// Time blocks and time-block shifts sit at the root, not under Stores.
        /// </summary>
        ITimeBlockApiClient TimeBlocks { get; }

        ITimeBlockShiftApiClient TimeBlockShifts { get; }

        IGeocodeApiClient Geocode { get; }

        ICdnStorageApiClient CdnStorages { get; }

        ISalesChannelsWebApiClient SalesChannels { get; }

        INotificationsWebApiClient Notifications { get; }

        IOrganisationsWebApiClient Organisations { get; }

        IScheduledTasksApiClient ScheduledTasks { get; }

        IMapApiClient Maps { get; }
        
        /// <summary>
        /// Named after its client type, unlike its sibling properties.
        /// </summary>
        IAddressFinderApiClient AddressFinderApiClient { get; }

        IGiftCardWebApiClient GiftCards { get; }

        ILoyaltyApiClient Loyalty { get; }
        IDataWarehouseApiClient DataWarehouse { get; }
        IMailChimpApiClient MailChimp { get; }

        IReportsWebApiClient Reports { get; }
        /// <summary>
        /// Also reaches coupon transactions through its Transactions property.
        /// </summary>
        ICouponsApiClient Coupons { get; }

        /// <summary>
        /// Exposed at the root despite its Stores namespace.
        /// </summary>
        IAlternativeOpeningTimeApiClient AlternativeOpeningTime { get; }
        IOpenAiApiClient OpenAi { get; }
        /// <summary>
        /// Exposes campaign mass-mail creation.
        /// </summary>
        ICampaignsApiClient Campaigns { get; }
    }
}
