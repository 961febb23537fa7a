/*
 * Fetches organisation-wide reports for a start and end value, either as typed view models or, for
 * several reports, as PDF bytes. Each method puts the two values, plus any extra numbers or a
 * store id, into the URL path. It then hands an optional query function to the queryable base. The
 * base's second type argument names the entity that query is written over, not the returned shape.
 * A report and its PDF export share the same query type, so one filter can shape both.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Resources.GiftCards;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views.KPIs;
using DalleRio.Web.Domain.Models.Views.Reports.GiftCardBalanceReport;
using DalleRio.Web.Domain.Models.Views.Reports.HeatMapReport;
using DalleRio.Web.Domain.Models.Views.Reports.LaborCostsReport;
using DalleRio.Web.Domain.Models.Views.Reports.OnTimeDeliveryMetricsReport;
using DalleRio.Web.Domain.Models.Views.Reports.OrderHandlingTimesReport;
using DalleRio.Web.Domain.Models.Views.Reports.OrderTypeReport;
using DalleRio.Web.Domain.Models.Views.Reports.OrganisationDashboardReport;
using DalleRio.Web.Domain.Models.Views.Reports.OrganisationsProviderReport;
using DalleRio.Web.Domain.Models.Views.Reports.PaymentTypeReport;
using DalleRio.Web.Domain.Models.Views.Reports.SalesPerProductReport;
using DalleRio.Web.Domain.Models.Views.Reports.ServiceTimesReport;

namespace DalleRio.Web.Clients.Organisations;

public class OrganisationsWebApiClient : QueryableApiClient, IOrganisationsWebApiClient
{
    public OrganisationsWebApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    /// <summary>
    /// The query works on ExternalOrder, while the result is a list of sales-per-product rows.
    /// viewType follows a /type/ segment, so start 100, end 200 and viewType 1 give
    /// /api/organisation/reports/sales-per-product-group/100/200/type/1.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<SalesPerProductDataListViewModel>>> GetSalesPerProductReportAsync(
        long startDate, long endDate, int viewType, Func<IQueryable<ExternalOrder>, IQueryable<ExternalOrder>>? query = null) =>
        await GetAsync<IEnumerable<SalesPerProductDataListViewModel>, ExternalOrder>(
            $"/api/organisation/reports/sales-per-product-group/{startDate}/{endDate}/type/{viewType}", query);

    /// <summary>
    /// This follows the same pattern with no extra number. The filter is over ExternalOrder, and
    /// the result is a list of handling time rows.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<OrderHandlingTimesDataListViewModel>>>
        GetOrderHandlingTimesReportAsync(long startDate,
            long endDate, Func<IQueryable<ExternalOrder>, IQueryable<ExternalOrder>>? query = null) =>
        await GetAsync<IEnumerable<OrderHandlingTimesDataListViewModel>, ExternalOrder>(
            $"/api/organisation/reports/order-handling-times/{startDate}/{endDate}",
            query);

    /// <summary>
    /// The query here is over HandleTime rather than orders. Time comes before the type segment:
    /// start 100, end 200, time 15 and tabType 1 give
    /// /api/organisation/reports/service-times/100/200/15/type/1.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<ServiceTimesViewModel>>> GetServiceTimesReportAsync(long startDate
        , long endDate, int time, int tabType, Func<IQueryable<HandleTime>, IQueryable<HandleTime>>? query = null) =>
        await GetAsync<IEnumerable<ServiceTimesViewModel>, HandleTime>(
            $"/api/organisation/reports/service-times/{startDate}/{endDate}/{time}/type/{tabType}", query);

    /// <summary>
    /// This returns a single labor cost model rather than a list, though the filter is still over
    /// ExternalOrder.
    /// </summary>
    public async Task<ApiClientResponse<LaborCostDataListViewModel>> GetLaborCostsReportAsync(long startDate,
        long endDate,
        Func<IQueryable<ExternalOrder>, IQueryable<ExternalOrder>>? query = null) =>
        await GetAsync<LaborCostDataListViewModel, ExternalOrder>(
            $"/api/organisation/reports/labor-costs/{startDate}/{endDate}",
            query);

    /// <summary>
    /// This is also a single model: the heat map for the range is read as one object.
    /// </summary>
    public async Task<ApiClientResponse<HeatMapReportViewModel>> GetHeatMapReportAsync(long startDate, long endDate,
        Func<IQueryable<ExternalOrder>, IQueryable<ExternalOrder>>? query = null) =>
        await GetAsync<HeatMapReportViewModel, ExternalOrder>($"/api/organisation/reports/heat-map/{startDate}/{endDate}",
            query);

    /// <summary>
    /// Queries are written over Store from here on, apart from the gift card and on-time delivery
    /// calls. This one returns a list of store KPI models.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<StoreKpiViewModel>>> GetOrganisationKpiReportAsync(long startDate,
        long endDate, Func<IQueryable<Store>, IQueryable<Store>> query = null) =>
        await GetAsync<IEnumerable<StoreKpiViewModel>, Store>($"/api/organisation/reports/kpi/{startDate}/{endDate}",
            query);

    /// <summary>
    /// The PDF variant uses the KPI path with an export-pdf segment inserted before the dates and
    /// returns the raw file bytes. It takes the same Store query as the report above, so one filter
    /// can serve both.
    /// </summary>
    public async Task<ApiClientResponse<byte[]>> GetOrganisationKpiReportAsPdfAsync(long startDate, long endDate,
        Func<IQueryable<Store>, IQueryable<Store>> query = null) =>
        await GetAsync<byte[], Store>($"/api/organisation/reports/kpi/export-pdf/{startDate}/{endDate}",
            query);

    /// <summary>
    /// Gift card reports filter over GiftCardTransaction rather than orders or stores.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<GiftCardBalanceReportViewModel>>> GetGiftCardBalanceReportAsync(
        long startDate, long endDate, Func<IQueryable<GiftCardTransaction>, IQueryable<GiftCardTransaction>> query = null) =>
        await GetAsync<IEnumerable<GiftCardBalanceReportViewModel>, GiftCardTransaction>(
            $"/api/organisation/reports/gift-card-balance/{startDate}/{endDate}", query);
    
    /// <summary>
    /// Returns the PDF bytes of the gift card balance report, at the same path with export-pdf
    /// before the dates.
    /// </summary>
    public async Task<ApiClientResponse<byte[]>> GetGiftCardBalanceReportPfdAsync(long startDate, long endDate,
        Func<IQueryable<GiftCardTransaction>, IQueryable<GiftCardTransaction>> query = null) =>
        await GetAsync<byte[], GiftCardTransaction>(
            $"/api/organisation/reports/gift-card-balance/export-pdf/{startDate}/{endDate}", query);

    /// <summary>
    /// The dashboard returns one combined model for the range, filtered over Store.
    /// </summary>
    public async Task<ApiClientResponse<OrganisationDashboardViewModel>> GetDashboardReportAsync(long startDate, long endDate,
        Func<IQueryable<Store>, IQueryable<Store>>? query = null) =>
        await GetAsync<OrganisationDashboardViewModel, Store>(
            $"/api/organisation/reports/dashboard/{startDate}/{endDate}", query);

    /// <summary>
    /// Takes no query function and uses the single-type GetAsync, so no filter can be attached to
    /// this request.
    /// </summary>
    public async Task<ApiClientResponse<OnTimeDeliveryMetricReportViewModel>> GetOnTimeDeliveryMetricsReportAsync(long startDate, long endDate) =>
        await GetAsync<OnTimeDeliveryMetricReportViewModel>($"/api/organisation/reports/on-time-delivery-metrics/{startDate}/{endDate}");
    
    /// <summary>
    /// Narrows the on-time delivery dashboard to one store by adding its id after a /store/ segment
    /// at the end of the path.
    /// </summary>
    public async Task<ApiClientResponse<OnTimeDeliveryStoreDashboardMetricReportViewModel>> GetOnTimeDeliveryStoreDashboardReportAsync(long startDate, long endDate, Guid storeId) =>
        await GetAsync<OnTimeDeliveryStoreDashboardMetricReportViewModel>($"/api/organisation/reports/on-time-delivery-dashboard/{startDate}/{endDate}/store/{storeId}");

    /// <summary>
    /// Payment type rows and the PDF below follow the same report-then-export pair as KPI.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<PaymentTypeViewModel>>> GetOrganisationPaymentTypeReportAsync(
        long startDate, long endDate, Func<IQueryable<Store>, IQueryable<Store>> query = null) =>
        await GetAsync<IEnumerable<PaymentTypeViewModel>, Store>(
            $"/api/organisation/reports/payment-type/{startDate}/{endDate}", query);

    public async Task<ApiClientResponse<byte[]>> GetOrganisationPaymentTypeReportAsPdfAsync(long startDate,
        long endDate,
        Func<IQueryable<Store>, IQueryable<Store>> query = null) =>
        await GetAsync<byte[], Store>($"/api/organisation/reports/payment-type/export-pdf/{startDate}/{endDate}",
            query);

    /// <summary>
    /// The order type report and the PDF below repeat that pair at the order-type path.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<OrderTypeViewModel>>> GetOrganisationOrderTypeReportAsync(
        long startDate,
        long endDate,
        Func<IQueryable<Store>, IQueryable<Store>>? query = null) =>
        await GetAsync<IEnumerable<OrderTypeViewModel>, Store>(
            $"/api/organisation/reports/order-type/{startDate}/{endDate}", query);

    public async Task<ApiClientResponse<byte[]>> GetOrganisationOrderTypeReportAsPdfAsync(long startDate, long endDate,
        Func<IQueryable<Store>, IQueryable<Store>> query = null) =>
        await GetAsync<byte[], Store>($"/api/organisation/reports/order-type/export-pdf/{startDate}/{endDate}",
            query);

    /// <summary>
    /// Returns a list of provider rows filtered over Store.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<OrganisationsProviderViewModel>>>
        GetOrganisationProviderReportAsync(
            long startDate, long endDate, Func<IQueryable<Store>, IQueryable<Store>> query = null) =>
        await GetAsync<IEnumerable<OrganisationsProviderViewModel>, Store>(
            $"/api/organisation/reports/provider/{startDate}/{endDate}", query);
}
