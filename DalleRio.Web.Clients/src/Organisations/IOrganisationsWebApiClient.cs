/*
 * Declares the organisation-wide report calls. Each one takes a start and end bound as long
 * values. Most also take an optional delegate that reshapes an IQueryable of the entity behind the
 * report: external orders, handle times, stores or gift card transactions. Results come back
 * wrapped in ApiClientResponse, either as view models or as a raw byte array. Several reports come
 * in pairs with identical parameters, a view-model call and a byte-array call, so one filter can
 * drive both. The on-time delivery calls take no delegate, and the store dashboard variant is
 * narrowed by a single store id instead.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.GiftCards;
using DalleRio.Web.Domain.Models.Resources.Order;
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
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Organisations;

public interface IOrganisationsWebApiClient
{
    /// <summary>
    /// The delegate receives an IQueryable&lt;ExternalOrder&gt; and must return one, so a caller
    /// narrows the data by chaining operators, as in q =&gt; q.Where(...). It defaults to null when
    /// omitted. viewType is a plain int passed alongside the bounds.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<SalesPerProductDataListViewModel>>> GetSalesPerProductReportAsync(long startDate, long endDate, int viewType, Func<IQueryable<ExternalOrder>, IQueryable<ExternalOrder>>? query = null);
    Task<ApiClientResponse<IEnumerable<OrderHandlingTimesDataListViewModel>>> GetOrderHandlingTimesReportAsync(long startDate, long endDate, Func<IQueryable<ExternalOrder>, IQueryable<ExternalOrder>> query = null);

    /// <summary>
    /// This report takes two extra ints, time and tabType. Its delegate works over HandleTime
    /// rather than ExternalOrder, so order filters written for the other reports cannot be reused
    /// here.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<ServiceTimesViewModel>>> GetServiceTimesReportAsync(long startDate, long endDate, int time, int tabType, Func<IQueryable<HandleTime>, IQueryable<HandleTime>> query = null);
    Task<ApiClientResponse<IEnumerable<StoreKpiViewModel>>> GetOrganisationKpiReportAsync(long startDate, long endDate, Func<IQueryable<Domain.Models.Resources.Store>, IQueryable<Domain.Models.Resources.Store>> query = null);
    /// <summary>
    /// Byte-array twin of GetOrganisationKpiReportAsync with the same parameters, so passing the
    /// same Store delegate to both keeps the data and the document aligned.
    /// </summary>
    Task<ApiClientResponse<byte[]>> GetOrganisationKpiReportAsPdfAsync(long startDate, long endDate, Func<IQueryable<Domain.Models.Resources.Store>, IQueryable<Domain.Models.Resources.Store>> query = null);
    /// <summary>
    /// Labor costs and the heat map return a single view model, not an enumerable like most reports
    /// here.
    /// </summary>
    Task<ApiClientResponse<LaborCostDataListViewModel>> GetLaborCostsReportAsync(long startDate, long endDate, Func<IQueryable<ExternalOrder>, IQueryable<ExternalOrder>> query = null);
    Task<ApiClientResponse<HeatMapReportViewModel>> GetHeatMapReportAsync(long startDate, long endDate, Func<IQueryable<ExternalOrder>, IQueryable<ExternalOrder>> query = null);
    Task<ApiClientResponse<IEnumerable<GiftCardBalanceReportViewModel>>> GetGiftCardBalanceReportAsync(long startDate, long endDate, Func<IQueryable<GiftCardTransaction>, IQueryable<GiftCardTransaction>> query = null);
    /// <summary>
    /// Byte-array twin of the gift card balance report, taking the same GiftCardTransaction
    /// delegate.
    /// </summary>
    Task<ApiClientResponse<byte[]>> GetGiftCardBalanceReportPfdAsync(long startDate, long endDate, Func<IQueryable<GiftCardTransaction>, IQueryable<GiftCardTransaction>> query = null);
    Task<ApiClientResponse<OrganisationDashboardViewModel>> GetDashboardReportAsync(long startDate, long endDate, Func<IQueryable<Domain.Models.Resources.Store>, IQueryable<Domain.Models.Resources.Store>>? query = null);
    /// <summary>
    /// There is no query delegate, so only the two bounds select the data.
    /// </summary>
    Task<ApiClientResponse<OnTimeDeliveryMetricReportViewModel>> GetOnTimeDeliveryMetricsReportAsync(long startDate, long endDate);
    /// <summary>
    /// Scoped to one store through storeId rather than through a Store delegate.
    /// </summary>
    Task<ApiClientResponse<OnTimeDeliveryStoreDashboardMetricReportViewModel>> GetOnTimeDeliveryStoreDashboardReportAsync(long startDate, long endDate, Guid storeId);
    Task<ApiClientResponse<IEnumerable<PaymentTypeViewModel>>> GetOrganisationPaymentTypeReportAsync(long startDate, long endDate, Func<IQueryable<Domain.Models.Resources.Store>, IQueryable<Domain.Models.Resources.Store>> query = null);
    /// <summary>
    /// Byte-array twin of the payment type report; the order type report below follows the same
    /// pairing.
    /// </summary>
    Task<ApiClientResponse<byte[]>> GetOrganisationPaymentTypeReportAsPdfAsync(long startDate, long endDate, Func<IQueryable<Domain.Models.Resources.Store>, IQueryable<Domain.Models.Resources.Store>> query = null);
    Task<ApiClientResponse<IEnumerable<OrderTypeViewModel>>> GetOrganisationOrderTypeReportAsync(long startDate, long endDate, Func<IQueryable<Domain.Models.Resources.Store>, IQueryable<Domain.Models.Resources.Store>> query = null);
    Task<ApiClientResponse<byte[]>> GetOrganisationOrderTypeReportAsPdfAsync(long startDate, long endDate, Func<IQueryable<Domain.Models.Resources.Store>, IQueryable<Domain.Models.Resources.Store>> query = null);
    Task<ApiClientResponse<IEnumerable<OrganisationsProviderViewModel>>> GetOrganisationProviderReportAsync(long startDate, long endDate, Func<IQueryable<Domain.Models.Resources.Store>, IQueryable<Domain.Models.Resources.Store>> query = null);
}
