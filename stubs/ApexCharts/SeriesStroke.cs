// Stands in for Blazor-ApexCharts (namespace ApexCharts): the stroke of a drawn series.
namespace ApexCharts;

public class SeriesStroke
{
    public string Color { get; set; }

    public int DashSpace { get; set; }

    public int Width { get; set; }
}
