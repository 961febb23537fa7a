/*
 * Calls the store reporting and KPI endpoints. Every method only builds a URL and awaits the
 * inherited GET helper, so none sends a body. Date ranges travel as long values, either as path
 * segments or as startDate/endDate query parameters depending on the endpoint, and their unit is
 * not set here. Most data reports have a PDF twin whose route adds an exportpdf segment and whose
 * result is typed as byte[], so a route change usually has to be made in both. Interpolated values
 * are not escaped, so culture names go into the URL exactly as given.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views.KPIs.CourierReport;
using DalleRio.Web.Domain.Models.Views.KPIs.ManagementReport;
using DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport;
using DalleRio.Web.Domain.Models.Views.KPIs;
using DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport;
using DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;
using DalleRio.Web.Domain.Models.Views.Reports.ProductReport;
using DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue.ProductGroup;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue.Tax;
using DalleRio.Web.Domain.Models.Views.Reports.OrderPaidByInvoiceModel;

namespace DalleRio.Web.Clients.Stores.Reports;

internal class ReportsApiClient : ApiClient, IReportsApiClient
{
    public ReportsApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    /// <summary>
    /// Query-style route joined as startDate=..&amp;endDate=..&amp;cultureName=..&amp;menuId=.., so
    /// cultureName "de-DE" is sent verbatim. GetAsWeeklyReportPdfAsync uses the same query with
    /// /exportpdf inserted before the question mark.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<PerWeekdayAndTimeDataModel>>> GetAsWeeklyReport(Guid storeId, long startDate, long endDate, string cultureName, Guid menuId)
    {
        return await GetAsync<IEnumerable<PerWeekdayAndTimeDataModel>>($"/api/stores/{storeId}/reports/weekday?startDate={startDate}&endDate={endDate}&cultureName={cultureName}&menuId={menuId}");
    }

    /// <summary>
    /// Same parameters and query as the weekday report but on the perhour route. Both are typed as
    /// PerWeekdayAndTimeDataModel items, so the two reports share one shape.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<PerWeekdayAndTimeDataModel>>> GetAsHourlyAsync(Guid storeId, long startDate, long endDate, string cultureName, Guid menuId)
    {
        return await GetAsync<IEnumerable<PerWeekdayAndTimeDataModel>>($"/api/stores/{storeId}/reports/perhour?startDate={startDate}&endDate={endDate}&cultureName={cultureName}&menuId={menuId}");
    }

    /// <summary>
    /// Reads StoreId, Start, End and MenuId from the passed model to build the path and asks for
    /// the same type back. The model is not sent as a body, so its other properties do not affect
    /// the request.
    /// </summary>
    public async Task<ApiClientResponse<FinancialDataListViewModel>> GetReportAsync(FinancialDataListViewModel financialDataListView)
    {
        return await GetAsync<FinancialDataListViewModel>($"/api/stores/{financialDataListView.StoreId}/reports/range/{financialDataListView.Start}/{financialDataListView.End}/menu/{financialDataListView.MenuId}");
    }

    /// <summary>
    /// Takes a two-letter language code such as "en" rather than a full culture name such as
    /// "en-US". An omitted menuId defaults to new Guid(), which is Guid.Empty, and is still written
    /// into the query rather than dropped.
    /// </summary>
    public async Task<ApiClientResponse<List<RevenueOfPerProductGroupViewModel>>> GetReportOfProductGroupAsync(Guid storeId, long startDate, long endDate, string twoLetterIsoLanguageName, Guid menuId = new Guid())
    {
        return await GetAsync<List<RevenueOfPerProductGroupViewModel>>($"/api/stores/{storeId}/reports/per-product-group?startDate={startDate}&endDate={endDate}&menuId={menuId}&twoLetterIsoLanguageName={twoLetterIsoLanguageName}");
    }

    /// <summary>
    /// Provider counterpart of the model-based financial range report: the model supplies the four
    /// path values and is also the expected result type.
    /// </summary>
    public async Task<ApiClientResponse<ProviderDataListViewModel>> GetProviderReportAsync(ProviderDataListViewModel providerDataListViewModel)
    {
        return await GetAsync<ProviderDataListViewModel>($"/api/stores/{providerDataListViewModel.StoreId}/reports/provider/range/{providerDataListViewModel.Start}/{providerDataListViewModel.End}/menu/{providerDataListViewModel.MenuId}");
    }

    /// <summary>
    /// zipcodeLength is passed as an integer query value, so 4 gives zipcodeLength=4. No grouping
    /// by it is done here.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<PerZipcodeDataModel>>> GetAsZipcodeReport(Guid storeId, long startDate, long endDate, string cultureName, int zipcodeLength, Guid menuId = new Guid())
    {
        return await GetAsync<IEnumerable<PerZipcodeDataModel>>($"/api/stores/{storeId}/reports/zipcode?startDate={startDate}&endDate={endDate}&cultureName={cultureName}&zipcodeLength={zipcodeLength}&menuId={menuId}");
    }

    /// <summary>
    /// Overload without a menu: the path ends after the end date. It therefore hits a different
    /// route from the model-based overload and from GetReportFromMenuIdAsync, which both add
    /// /menu/{menuId}.
    /// </summary>
    public async Task<ApiClientResponse<FinancialDataListViewModel>> GetReportAsync(Guid storeId, long startDate, long endDate)
    {
        return await GetAsync<FinancialDataListViewModel>($"/api/stores/{storeId}/reports/range/{startDate}/{endDate}");
    }

    /// <summary>
    /// Given the same StoreId, Start, End and MenuId, this builds exactly the URL that
    /// GetReportAsync(FinancialDataListViewModel) builds.
    /// </summary>
    public async Task<ApiClientResponse<FinancialDataListViewModel>> GetReportFromMenuIdAsync(Guid storeId, long startDate, long endDate, Guid menuId)
    {
        return await GetAsync<FinancialDataListViewModel>($"/api/stores/{storeId}/reports/range/{startDate}/{endDate}/menu/{menuId}");
    }

    /// <summary>
    /// isFutureOrder is formatted by bool.ToString, so the last segment is "True" or "False" with a
    /// capital letter. The PDF variant has no such segment.
    /// </summary>
    public async Task<ApiClientResponse<ProductDataListViewModel>> GetProductReportAsync(Guid storeId, long startDate, long endDate, Guid menuId, bool isFutureOrder)
    {
        return await GetAsync<ProductDataListViewModel>($"/api/stores/{storeId}/reports/product/range/{startDate}/{endDate}/menu/{menuId}/{isFutureOrder}");
    }

    /// <summary>
    /// Path-only route. Its PDF twin is the same path with /exportpdf appended.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<DataListViewModel>>> GetEmployeeWorkedHoursReportAsync(Guid storeId, long startDate, long endDate)
    {
        return await GetAsync<IEnumerable<DataListViewModel>>($"/api/stores/{storeId}/reports/employee/worked-hours/{startDate}/{endDate}");
    }

    /// <summary>
    /// Takes no menu id. The PDF export of the same report does require one, and it places
    /// exportpdf before the dates instead of at the end.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<TaxRevenueViewModel>>> GetTaxRevenueReportAsync(Guid storeId, long startDate, long endDate)
    {
        return await GetAsync<IEnumerable<TaxRevenueViewModel>>($"/api/stores/{storeId}/reports/tax-revenue/{startDate}/{endDate}");
    }

    public async Task<ApiClientResponse<byte[]>> GetTaxRevenueReportAsPdfAsync(Guid storeId, long startDate, long endDate, Guid menuId)
    {
        return await GetAsync<byte[]>($"/api/stores/{storeId}/reports/tax-revenue/exportpdf/{startDate}/{endDate}/{menuId}");
    }

    /// <summary>
    /// Uses the same model-derived path as GetReportAsync(FinancialDataListViewModel) plus
    /// /exportpdf, with the response typed as raw bytes.
    /// </summary>
    public async Task<ApiClientResponse<byte[]>> GetPaymentReportPdfAsync(FinancialDataListViewModel financialDataListView)
    {
        return await GetAsync<byte[]>($"/api/stores/{financialDataListView.StoreId}/reports/range/{financialDataListView.Start}/{financialDataListView.End}/menu/{financialDataListView.MenuId}/exportpdf");
    }

    public async Task<ApiClientResponse<byte[]>> GetAsWeeklyReportPdfAsync(Guid storeId, long startDate, long endDate, string cultureName, Guid menuId)
    {
        return await GetAsync<byte[]>($"/api/stores/{storeId}/reports/weekday/exportpdf?startDate={startDate}&endDate={endDate}&cultureName={cultureName}&menuId={menuId}");
    }

    /// <summary>
    /// Mirrors GetAsZipcodeReport, including the Guid.Empty default for menuId, with /exportpdf
    /// placed before the query string.
    /// </summary>
    public async Task<ApiClientResponse<byte[]>> GetAsZipcodeReportPdfAsync(Guid storeId, long startDate, long endDate, string cultureName, int zipcodeLength, Guid menuId = new Guid())
    {
        return await GetAsync<byte[]>($"/api/stores/{storeId}/reports/zipcode/exportpdf?startDate={startDate}&endDate={endDate}&cultureName={cultureName}&zipcodeLength={zipcodeLength}&menuId={menuId}");
    }

    public async Task<ApiClientResponse<byte[]>> GetAsHourlyPdfAsync(Guid storeId, long startDate, long endDate, string cultureName, Guid menuId)
    {
        return await GetAsync<byte[]>($"/api/stores/{storeId}/reports/perhour/exportpdf?startDate={startDate}&endDate={endDate}&cultureName={cultureName}&menuId={menuId}");
    }

    /// <summary>
    /// Same query and Guid.Empty menu default as GetReportOfProductGroupAsync, sent on the
    /// /per-product-group/exportpdf route.
    /// </summary>
    public async Task<ApiClientResponse<byte[]>> GetReportOfProductGroupPdfAsync(Guid storeId, long startDate, long endDate, string twoLetterIsoLanguageName, Guid menuId = new Guid())
    {
        return await GetAsync<byte[]>($"/api/stores/{storeId}/reports/per-product-group/exportpdf?startDate={startDate}&endDate={endDate}&menuId={menuId}&twoLetterIsoLanguageName={twoLetterIsoLanguageName}");
    }

    /// <summary>
    /// Adds /total/exportpdf to the financial range path. Print80mmTotalReportAsync uses the same
    /// base path with /total/print-80mm.
    /// </summary>
    public async Task<ApiClientResponse<byte[]>> GetTotalReportPdfAsync(FinancialDataListViewModel financialDataListView)
    {
        return await GetAsync<byte[]>($"/api/stores/{financialDataListView.StoreId}/reports/range/{financialDataListView.Start}/{financialDataListView.End}/menu/{financialDataListView.MenuId}/total/exportpdf");
    }

    public async Task<ApiClientResponse<byte[]>> GetProviderReportPdfAsync(ProviderDataListViewModel providerDataListViewModel)
    {
        return await GetAsync<byte[]>($"/api/stores/{providerDataListViewModel.StoreId}/reports/provider/range/{providerDataListViewModel.Start}/{providerDataListViewModel.End}/menu/{providerDataListViewModel.MenuId}/exportpdf");
    }

    /// <summary>
    /// Unlike GetProductReportAsync, this route carries no future-order flag, so the export cannot
    /// be narrowed that way from here.
    /// </summary>
    public async Task<ApiClientResponse<byte[]>> GetProductReportPdfAsync(Guid storeId, long startDate, long endDate, Guid menuId)
    {
        return await GetAsync<byte[]>($"/api/stores/{storeId}/reports/product/range/{startDate}/{endDate}/menu/{menuId}/exportpdf");
    }

    public async Task<ApiClientResponse<KPIProductionReportViewModel>> GetKPIProductionReportAsync(Guid storeId)
    {
        return await GetAsync<KPIProductionReportViewModel>($"/api/stores/{storeId}/reports/kpi/production");
    }

    /// <summary>
    /// The comparison type is sent as a plain integer query value. The other three management KPI
    /// calls take the same parameter under the same name.
    /// </summary>
    public async Task<ApiClientResponse<KPIManagementGeneralViewModel>> GetKPIManagementGeneralReportAsync(Guid storeId, int selectedKPIManagementCompareDataWithType)
    {
        return await GetAsync<KPIManagementGeneralViewModel>($"/api/stores/{storeId}/reports/kpi/management/general?selectedKPIManagementCompareDataWithType={selectedKPIManagementCompareDataWithType}");
    }

    public async Task<ApiClientResponse<IEnumerable<KPIRevenuePerSourceViewModel>>> GetKPIManagementRevenuePerSourceReportAsync(Guid storeId, int selectedKPIManagementCompareDataWithType)
    {
        return await GetAsync<IEnumerable<KPIRevenuePerSourceViewModel>>($"/api/stores/{storeId}/reports/kpi/management/revenue-per-source?selectedKPIManagementCompareDataWithType={selectedKPIManagementCompareDataWithType}");
    }

    public async Task<ApiClientResponse<IEnumerable<KPIRevenuePerOrderTypeViewModel>>> GetKPIManagementRevenuePerOrderTypeReportAsync(Guid storeId, int selectedKPIManagementCompareDataWithType)
    {
        return await GetAsync<IEnumerable<KPIRevenuePerOrderTypeViewModel>>($"/api/stores/{storeId}/reports/kpi/management/revenue-per-order-type?selectedKPIManagementCompareDataWithType={selectedKPIManagementCompareDataWithType}");
    }

    /// <summary>
    /// Also adds cultureLCID, a numeric culture identifier of the kind CultureInfo.LCID gives. The
    /// weekday and hourly reports take a culture name instead.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<KPIRevenuePerHourViewModel>>> GetKPIManagementRevenuePerHourReportAsync(Guid storeId, int selectedKPIManagementCompareDataWithType, int cultureLCID)
    {
        return await GetAsync<IEnumerable<KPIRevenuePerHourViewModel>>($"/api/stores/{storeId}/reports/kpi/management/revenue-per-hour?selectedKPIManagementCompareDataWithType={selectedKPIManagementCompareDataWithType}&cultureLCID={cultureLCID}");
    }

    /// <summary>
    /// The only KPI call with a date range. The time-span type is sent as an integer alongside
    /// startDate and endDate.
    /// </summary>
    public async Task<ApiClientResponse<KPICourierReportViewModel>> GetKPICourierReportAsync(Guid storeId, int selectedKPICourierReportTimeSpanType, long startDate, long endDate)
    {
        return await GetAsync<KPICourierReportViewModel>($"/api/stores/{storeId}/reports/kpi/courier/general?selectedKPICourierReportTimeSpanType={selectedKPICourierReportTimeSpanType}&startDate={startDate}&endDate={endDate}");
    }

    /// <summary>
    /// The payload is requested with GetAsync&lt;byte[]&gt;, but the method is declared to return
    /// the non-generic ApiClientResponse. Callers therefore see only the outcome of the call and
    /// get no typed bytes back.
    /// </summary>
    public async Task<ApiClientResponse> Print80mmTotalReportAsync(FinancialDataListViewModel financialDataListView)
    {
        return await GetAsync<byte[]>($"/api/stores/{financialDataListView.StoreId}/reports/range/{financialDataListView.Start}/{financialDataListView.End}/menu/{financialDataListView.MenuId}/total/print-80mm");
    }

    public async Task<ApiClientResponse<IEnumerable<OrderPaidByInvoiceModel>>> GetOrderPaidByInvoiceReportAsync(Guid storeId, long startDate, long endDate)
    {
        return await GetAsync<IEnumerable<OrderPaidByInvoiceModel>>($"/api/stores/{storeId}/reports/orders-paid-by-invoice/{startDate}/{endDate}");
    }

    public async Task<ApiClientResponse<byte[]>> GetOrderPaidByInvoiceReportAsPdfAsync(Guid storeId, long startDate, long endDate)
    {
        return await GetAsync<byte[]>($"/api/stores/{storeId}/reports/orders-paid-by-invoice/{startDate}/{endDate}/exportpdf");
    }

    public async Task<ApiClientResponse<byte[]>> GetEmployeeWorkedHoursReportPdfAsync(Guid storeId, long startDate, long endDate)
    {
        return await GetAsync<byte[]>($"/api/stores/{storeId}/reports/employee/worked-hours/{startDate}/{endDate}/exportpdf");
    }

    /// <summary>
    /// Only store-scoped, with no dates or filters. The result is requested as a List rather than
    /// an IEnumerable.
    /// </summary>
    public async Task<ApiClientResponse<List<KPIMetricBadgeViewModel>>> GetKPIMetricBadgesAsync(Guid storeId)
    {
        return await GetAsync<List<KPIMetricBadgeViewModel>>($"/api/stores/{storeId}/reports/kpi/metric-badges");
    }
}
