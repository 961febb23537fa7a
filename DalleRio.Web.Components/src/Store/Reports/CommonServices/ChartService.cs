/*
 * Turns report view models into flat lists of ChartModel label and value pairs for the chart
 * dialog. Each method returns an empty list when its input is empty. Where a ChartValueType is
 * passed, it chooses revenue or an order figure as the plotted value, and any other value gives an
 * empty list. The provider and product converters always plot revenue. They keep entries above
 * five percent of total revenue as their own slices and merge the rest into one "Others" entry.
 * The class has no fields and is marked for a singleton lifetime.
 */
using DalleRio.Web.Domain.Models.Views.Reports.ProductReport;
using DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue.ProductGroup;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Components.Store.Reports.CommonServices
{
  [Binding(typeof(IChartService), Lifetime = ServiceLifetime.Singleton)]
  public class ChartService : IChartService
  {
    public IEnumerable<ChartModel> ConvertToChartModelForPerHour(List<PerWeekdayAndTimeDataModel> perHourDataModel, RevenueReport.ChartValueType chartValueType)
    {
      // Reading Count on a null list throws, so callers must pass a list, which may be empty.
      if (perHourDataModel.Count == 0)
      {
        return new List<ChartModel>();
      }

      switch (chartValueType)
      {
        case RevenueReport.ChartValueType.Revenue:
          // Revenue is cast to double explicitly for InputData, while OrderCount is assigned as it
          // is. DisplayName becomes the label.
          return perHourDataModel.Select(x =>
            new ChartModel
            {
              InputData = (double)x.Revenue,
              Label = x.DisplayName
            }).ToList();
        case RevenueReport.ChartValueType.OrderCount:
          return perHourDataModel.Select(x =>
            new ChartModel
            {
              InputData = x.OrderCount,
              Label = x.DisplayName
            }).ToList();
        default:
          return new List<ChartModel>();
      }
    }

    /// <summary>
    /// Uses the same mapping as the per-hour converter and the same input type. Only the grouping
    /// of the list passed in differs.
    /// </summary>
    public IEnumerable<ChartModel> ConvertToChartModelForPerWeekday(List<PerWeekdayAndTimeDataModel> perWeekdayDataModel, RevenueReport.ChartValueType chartValueType)
    {
      if (perWeekdayDataModel.Count == 0)
      {
        return new List<ChartModel>();
      }

      switch (chartValueType)
      {
        case RevenueReport.ChartValueType.Revenue:
          return perWeekdayDataModel.Select(x =>
            new ChartModel
            {
              InputData = (double)x.Revenue,
              Label = x.DisplayName
            }).ToList();
        case RevenueReport.ChartValueType.OrderCount:
          return perWeekdayDataModel.Select(x =>
            new ChartModel
            {
              InputData = x.OrderCount,
              Label = x.DisplayName
            }).ToList();
        default:
          return new List<ChartModel>();
      }
    }

    public IEnumerable<ChartModel> ConvertToChartModelForPerProductGroup(List<RevenueOfPerProductGroupViewModel> productGroups, RevenueReport.ChartValueType chartValueType)
    {
      if (!productGroups.Any())
      {
        return new List<ChartModel>();
      }

      var result = new List<ChartModel>();

      switch (chartValueType)
      {
        case RevenueReport.ChartValueType.Revenue:
          foreach (var group in productGroups)
          {
            // A group without sub-groups becomes one entry. A group with sub-groups is replaced by
            // one entry per sub-group, so the group's own total is not plotted. For example,
            // "Drinks" with sub-groups "Hot" and "Cold" yields "Drinks/Hot" and "Drinks/Cold".
            if (group.SubGroupedData.IsNullOrEmpty())
            {
              result.Add(new ChartModel
              {
                InputData = (double)group.Revenue,
                Label = group.Name
              });
            }
            else
            {
              result.AddRange(group.SubGroupedData.Select(subGroup => new ChartModel
              {
                InputData = (double)subGroup.Revenue,
                Label = group.Name + "/" + subGroup.Name
              }));
            }
          }

          return result;
        case RevenueReport.ChartValueType.OrderCount:
          foreach (var group in productGroups)
          {
            if (group.SubGroupedData.IsNullOrEmpty())
            {
              result.Add(new ChartModel
              {
                InputData = group.OrderCount,
                Label = group.Name
              });
            }
            else
            {
              // Sub-group entries plot Quantity here, while groups without sub-groups plot
              // OrderCount.
              result.AddRange(group.SubGroupedData.Select(subGroup => new ChartModel
              {
                InputData = (double)subGroup.Quantity,
                Label = group.Name + "/" + subGroup.Name
              }));
            }
          }

          return result;
      }

      // Reached only for a value type other than Revenue or OrderCount, in which case result is
      // still empty.
      return result;
    }

    public IEnumerable<ChartModel> ProviderDataListViewModelConvertToChartModel(ProviderDataListViewModel providerDataListViewModel)
    {
      var providerDataListViewModelToChartModel = new List<ChartModel>();

      if (providerDataListViewModel.ProviderGroupedDataViewModels.IsEmpty())
      {
        return providerDataListViewModelToChartModel;
      }

      // The total over all providers is the base that each provider's share is measured against.
      var totalRevenue = providerDataListViewModel.ProviderGroupedDataViewModels.Sum(i => i.Revenue);

      // Providers above 5 percent become their own slices, largest revenue first. If
      // PercentageOfTotalRevenue gives a share in percent, revenues 60, 35, 3 and 2 (total 100)
      // give slices 60 and 35, then Others = 5.
      providerDataListViewModelToChartModel = providerDataListViewModel.ProviderGroupedDataViewModels
        .Where(x => x.PercentageOfTotalRevenue(totalRevenue) > 5)
        .OrderByDescending(x => x.Revenue)
        .ToList()
        .Select(x => new ChartModel
        {
          Label = x.ProviderName,
          InputData = Convert.ToDouble(x.Revenue)
        }).ToList();

      // The two filters use > 5 and <= 5 on the same value, so a provider at exactly 5 percent
      // goes to Others.
      var others = providerDataListViewModel.ProviderGroupedDataViewModels.Where(x => x.PercentageOfTotalRevenue(totalRevenue) <= 5)
        .ToList();

      // Others is added only when at least one provider is small, and it always comes after the
      // sorted slices.
      if (others.Count > 0)
      {
        providerDataListViewModelToChartModel.Add(new ChartModel
        {
          Label = "Others",
          InputData = Convert.ToDouble(others.Sum(x => x.Revenue))
        });
      }

      return providerDataListViewModelToChartModel;
    }

    public IEnumerable<ChartModel> ProductDataListViewModelConvertToChartModel(ProductDataListViewModel productDataListViewModel)
    {

      var providerDataListViewModelToChartModel = new List<ChartModel>();

      if (productDataListViewModel.ProductGroupedDataViewModels.IsEmpty())
      {
        return providerDataListViewModelToChartModel;
      }

      var totalRevenue = productDataListViewModel.ProductGroupedDataViewModels.Sum(i => i.Revenue);

      // Works as for providers, but only the 25 largest products above 5 percent are kept.
      // Products ranked past 25 are not added to Others, which only collects products at or below
      // 5 percent.
      providerDataListViewModelToChartModel = productDataListViewModel.ProductGroupedDataViewModels
        .Where(x => x.PercentageOfTotalRevenue(totalRevenue) > 5)
        .OrderByDescending(x => x.Revenue)
        .Take(25)
        .ToList()
        .Select(x => new ChartModel
        {
          Label = x.ProductName.IsNullOrEmpty() ? string.Empty : x.ProductName,
          InputData = Convert.ToDouble(x.Revenue)
        }).ToList();

      var others = productDataListViewModel.ProductGroupedDataViewModels.Where(x => x.PercentageOfTotalRevenue(totalRevenue) <= 5)
        .ToList();

      if (others.Count > 0)
      {
        providerDataListViewModelToChartModel.Add(new ChartModel
        {
          Label = "Others",
          InputData = Convert.ToDouble(others.Sum(x => x.Revenue))
        });
      }

      return providerDataListViewModelToChartModel;
    }

    public IEnumerable<ChartModel> ConvertToChartModelForZipcodeReportType(List<PerZipcodeDataModel> perZipcodeDataModels, RevenueReport.ChartValueType chartValueType)
    {
      if (perZipcodeDataModels.IsEmpty())
      {
        return new List<ChartModel>();
      }

      switch (chartValueType)
      {
        case RevenueReport.ChartValueType.Revenue:
          // Revenue mode plots Revenue and order-count mode plots Amount, each labelled with the
          // zip code.
          return perZipcodeDataModels.Select(x => new ChartModel { InputData = (double)x.Revenue, Label = x.Zipcode }).ToList();
        case RevenueReport.ChartValueType.OrderCount:
          return perZipcodeDataModels.Select(x => new ChartModel { InputData = (double)x.Amount, Label = x.Zipcode }).ToList();
        default:
          return new List<ChartModel>();
      }
    }
  }
}
