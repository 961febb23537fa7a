/*
 * Contract for fetching a store's reports and KPI figures from the server, each answer wrapped in
 * ApiClientResponse so callers inspect that wrapper for success and payload. Most reports come in
 * pairs: a data call returns view models for display, and a matching Pdf call returns the same
 * report as a byte array. A reporting period is passed as a start and an end long, almost always
 * with a store id, and many calls are also narrowed by a menu id.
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

public interface IReportsApiClient
{
    /// <summary>
    /// The weekly and hourly reports share PerWeekdayAndTimeDataModel as their row type and take
    /// the same five arguments, including cultureName.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<PerWeekdayAndTimeDataModel>>> GetAsWeeklyReport(Guid storeId, long startDate, long endDate, string cultureName, Guid menuId);
    Task<ApiClientResponse<IEnumerable<PerWeekdayAndTimeDataModel>>> GetAsHourlyAsync(Guid storeId, long startDate, long endDate, string cultureName, Guid menuId);
    /// <summary>
    /// This overload sends a whole FinancialDataListViewModel and answers with the same type, while
    /// the overload below builds the request from store id and period alone.
    /// </summary>
    Task<ApiClientResponse<FinancialDataListViewModel>> GetReportAsync(FinancialDataListViewModel financialDataListView);
    Task<ApiClientResponse<List<RevenueOfPerProductGroupViewModel>>> GetReportOfProductGroupAsync(Guid storeId, long startDate, long endDate, string twoLetterIsoLanguageName, Guid menuId = new Guid());
    Task<ApiClientResponse<ProviderDataListViewModel>> GetProviderReportAsync(ProviderDataListViewModel providerDataListViewModel);
    /// <summary>
    /// zipcodeLength is an int sent along with the period; the Pdf counterpart takes exactly the
    /// same arguments.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<PerZipcodeDataModel>>> GetAsZipcodeReport(Guid storeId, long startDate, long endDate, string cultureName, int zipcodeLength, Guid menuId = new Guid());
    Task<ApiClientResponse<FinancialDataListViewModel>> GetReportAsync(Guid storeId, long startDate, long endDate);
    Task<ApiClientResponse<FinancialDataListViewModel>> GetReportFromMenuIdAsync(Guid storeId, long startDate, long endDate, Guid menuId);
    /// <summary>
    /// isFutureOrder appears only on the data call; GetProductReportPdfAsync takes no such flag.
    /// </summary>
    Task<ApiClientResponse<ProductDataListViewModel>> GetProductReportAsync(Guid storeId, long startDate, long endDate, Guid menuId, bool isFutureOrder);
    Task<ApiClientResponse<IEnumerable<DataListViewModel>>> GetEmployeeWorkedHoursReportAsync(Guid storeId, long startDate, long endDate);
    Task<ApiClientResponse<IEnumerable<TaxRevenueViewModel>>> GetTaxRevenueReportAsync(Guid storeId, long startDate, long endDate);
    /// <summary>
    /// The tax PDF takes a menuId that the tax data call does not.
    /// </summary>
    Task<ApiClientResponse<byte[]>> GetTaxRevenueReportAsPdfAsync(Guid storeId, long startDate, long endDate, Guid menuId);
    Task<ApiClientResponse<byte[]>> GetPaymentReportPdfAsync(FinancialDataListViewModel financialDataListView);
    Task<ApiClientResponse<byte[]>> GetAsWeeklyReportPdfAsync(Guid storeId, long startDate, long endDate, string cultureName, Guid menuId);
    Task<ApiClientResponse<byte[]>> GetAsZipcodeReportPdfAsync(Guid storeId, long startDate, long endDate, string cultureName, int zipcodeLength, Guid menuId = new Guid());
    Task<ApiClientResponse<byte[]>> GetAsHourlyPdfAsync(Guid storeId, long startDate, long endDate, string cultureName, Guid menuId);
    Task<ApiClientResponse<byte[]>> GetReportOfProductGroupPdfAsync(Guid storeId, long startDate, long endDate, string twoLetterIsoLanguageName, Guid menuId = new Guid());
    Task<ApiClientResponse<byte[]>> GetTotalReportPdfAsync(FinancialDataListViewModel financialDataListView);
    Task<ApiClientResponse<byte[]>> GetProviderReportPdfAsync(ProviderDataListViewModel providerDataListViewModel);
    Task<ApiClientResponse<byte[]>> GetProductReportPdfAsync(Guid storeId, long startDate, long endDate, Guid menuId);
    Task<ApiClientResponse<KPIProductionReportViewModel>> GetKPIProductionReportAsync(Guid storeId);
    /// <summary>
    /// The four KPI management calls all take selectedKPIManagementCompareDataWithType as a plain
    /// int.
    /// </summary>
    Task<ApiClientResponse<KPIManagementGeneralViewModel>> GetKPIManagementGeneralReportAsync(Guid storeId, int selectedKPIManagementCompareDataWithType);
    Task<ApiClientResponse<IEnumerable<KPIRevenuePerSourceViewModel>>> GetKPIManagementRevenuePerSourceReportAsync(Guid storeId, int selectedKPIManagementCompareDataWithType);
    Task<ApiClientResponse<IEnumerable<KPIRevenuePerOrderTypeViewModel>>> GetKPIManagementRevenuePerOrderTypeReportAsync(Guid storeId, int selectedKPIManagementCompareDataWithType);
    /// <summary>
    /// The per-hour call alone takes the culture as an int LCID, where the other reports take a
    /// culture name string.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<KPIRevenuePerHourViewModel>>> GetKPIManagementRevenuePerHourReportAsync(Guid storeId, int selectedKPIManagementCompareDataWithType, int cultureLCID);
    Task<ApiClientResponse<KPICourierReportViewModel>> GetKPICourierReportAsync(Guid storeId, int selectedKPICourierReportTimeSpanType, long startDate, long endDate);
    /// <summary>
    /// Answers with the non-generic ApiClientResponse, so the caller learns only whether printing
    /// succeeded.
    /// </summary>
    Task<ApiClientResponse> Print80mmTotalReportAsync(FinancialDataListViewModel financialDataListView);
    Task<ApiClientResponse<IEnumerable<OrderPaidByInvoiceModel>>> GetOrderPaidByInvoiceReportAsync(Guid storeId, long startDate, long endDate);
    Task<ApiClientResponse<byte[]>> GetOrderPaidByInvoiceReportAsPdfAsync(Guid storeId, long startDate, long endDate);
    Task<ApiClientResponse<byte[]>> GetEmployeeWorkedHoursReportPdfAsync(Guid storeId, long startDate, long endDate);
    Task<ApiClientResponse<List<KPIMetricBadgeViewModel>>> GetKPIMetricBadgesAsync(Guid storeId);
}
