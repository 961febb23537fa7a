// Stands in for Blazor-ApexCharts (namespace ApexCharts): one series of points of a chart, grouped by
// XValue and summed by YAggregate, handed to the enclosing ApexChart that draws it.
using Microsoft.AspNetCore.Components;

namespace ApexCharts;

public class ApexPointSeries<TItem> : ComponentBase, IDisposable where TItem : class
{
    [CascadingParameter] public ApexChart<TItem> Chart { get; set; }

    [Parameter] public string Name { get; set; }

    [Parameter] public IEnumerable<TItem> Items { get; set; }

    [Parameter] public Func<TItem, object> XValue { get; set; }

    [Parameter] public Func<IEnumerable<TItem>, decimal?> YAggregate { get; set; }

    [Parameter] public SeriesType SeriesType { get; set; }

    [Parameter] public SeriesStroke Stroke { get; set; }

    public IReadOnlyList<(string Label, decimal Value)> Points { get; private set; } = new List<(string, decimal)>();

    protected override void OnParametersSet()
    {
        var points = (Items ?? Enumerable.Empty<TItem>())
            .GroupBy(item => XValue?.Invoke(item)?.ToString() ?? string.Empty)
            .Select(group => (group.Key, YAggregate?.Invoke(group) ?? 0m))
            .ToList();

        if (points.SequenceEqual(Points))
        {
            return;
        }

        Points = points;
        Chart?.Draw(this);
    }

    public void Dispose() => Chart?.Remove(this);
}
