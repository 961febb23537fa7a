/*
 * Turns report data into sequences of ChartModel for charts. The per-hour, per-weekday,
 * per-product-group and per-zipcode conversions also take a ChartValueType, which picks revenue or
 * order count as the plotted value. The provider and product conversions take a whole list view
 * model and offer no such choice. Hour and weekday input share one model type,
 * PerWeekdayAndTimeDataModel.
 */
using DalleRio.Web.Domain.Models.Views.Reports.ProductReport;
using DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue.ProductGroup;

namespace DalleRio.Web.Components.Store.Reports.CommonServices
{
  public interface IChartService
  {
    IEnumerable<ChartModel> ConvertToChartModelForPerHour(List<PerWeekdayAndTimeDataModel> perHourDataModel, RevenueReport.ChartValueType chartValueType);

    IEnumerable<ChartModel> ConvertToChartModelForPerWeekday(List<PerWeekdayAndTimeDataModel> perWeekdayDataModel, RevenueReport.ChartValueType chartValueType);

    IEnumerable<ChartModel> ConvertToChartModelForPerProductGroup(List<RevenueOfPerProductGroupViewModel> productGroups, RevenueReport.ChartValueType chartValueType);

    IEnumerable<ChartModel> ProviderDataListViewModelConvertToChartModel(ProviderDataListViewModel providerDataListViewModel);

    IEnumerable<ChartModel> ProductDataListViewModelConvertToChartModel(ProductDataListViewModel productDataListViewModel);

    IEnumerable<ChartModel> ConvertToChartModelForZipcodeReportType(List<PerZipcodeDataModel> perZipcodeDataModels, RevenueReport.ChartValueType chartValueType);
  }
}
