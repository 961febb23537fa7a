/*
 * Feeds ChartService product data and product-group data and checks the chart labels and values it
 * returns. Product wraps a single named revenue in a group.
 */
using DalleRio.Web.Components.Store.Reports.CommonServices;
using DalleRio.Web.Components.Store.Reports.RevenueReport;
using DalleRio.Web.Domain.Models.Views.Reports.ProductReport;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue.ProductGroup;

namespace DalleRio.Tests.WebComponents;

public class ChartServiceTests
{
    private readonly IChartService _chartService = new ChartService();

    private static ProductGroupedDataViewModel Product(string name, decimal revenue) =>
        new() { ProductName = name, ProductDataViewModels = new List<ProductDataViewModel> { new() { ProductName = name, Revenue = revenue } } };

    [Fact]
    public void ProductsAboveFivePercentAreChartedLargestFirstAndTheRestSummedAsOthers()
    {
        // Revenues total 100, so five percent is 5.
        var chart = _chartService.ProductDataListViewModelConvertToChartModel(new ProductDataListViewModel
        {
            ProductGroupedDataViewModels = new List<ProductGroupedDataViewModel>
            {
                Product("Pasta", 30), Product("Water", 3), Product("Pizza", 55), Product(null, 10), Product("Cola", 2)
            }
        }).ToList();

        // Pizza 55 and Pasta 30 are charted largest first, then the unnamed product with 10,
        // labelled as an empty string. Water at 3 and Cola at 2 fall under five percent each and
        // are summed into Others.
        Assert.Equal(new[] { "Pizza", "Pasta", string.Empty, "Others" }, chart.Select(x => x.Label));
        // Others is 3 + 2 = 5.
        Assert.Equal(new[] { 55d, 30d, 10d, 5d }, chart.Select(x => x.InputData));
    }

    [Fact]
    public void ProductGroupsWithSubGroupsAreChartedPerSubGroupByQuantity()
    {
        // ChartValueType.OrderCount selects which value is charted for groups without sub-groups.
        var chart = _chartService.ConvertToChartModelForPerProductGroup(new List<RevenueOfPerProductGroupViewModel>
        {
            new() { Name = "Drinks", OrderCount = 9 },
            new()
            {
                Name = "Pizza", OrderCount = 5,
                SubGroupedData = new List<RevenueOfPerProductSubGroupViewModel> { new() { Name = "Large", Quantity = 3 }, new() { Name = "Small", Quantity = 4 } }
            }
        }, ChartValueType.OrderCount).ToList();

        // Drinks has no sub-groups and is charted with its OrderCount of 9. Pizza is replaced by
        // its sub-groups, labelled group/sub-group and charted with their Quantity of 3 and 4, so
        // its own OrderCount of 5 does not appear.
        Assert.Equal(new[] { "Drinks", "Pizza/Large", "Pizza/Small" }, chart.Select(x => x.Label));
        Assert.Equal(new[] { 9d, 3d, 4d }, chart.Select(x => x.InputData));
    }
}
