// Stands in for Blazor-ApexCharts (namespace ApexCharts): the options a chart is drawn with.
namespace ApexCharts;

public class ApexChartOptions<TItem> where TItem : class
{
    public Chart Chart { get; set; }
}

public class Chart
{
    public object Width { get; set; }

    public object Height { get; set; }
}
