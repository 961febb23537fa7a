// Stands in for Blazor-ApexCharts (namespace ApexCharts): the kinds of series a chart draws.
namespace ApexCharts;

public enum SeriesType
{
    Area,
    Bar,
    Donut,
    Pie,
    RadialBar,
    Line
}
