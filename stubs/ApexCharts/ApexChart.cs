// Stands in for Blazor-ApexCharts (namespace ApexCharts): a chart that draws the ApexPointSeries in
// its ChildContent as plain SVG (bars, lines, areas, pie, donut or radial bars).
using System.Globalization;
using System.Net;
using System.Text;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace ApexCharts;

public class ApexChart<TItem> : ComponentBase where TItem : class
{
    private const double ViewWidth = 600, ViewHeight = 300, Left = 48, Right = 10, Top = 10, Bottom = 40;
    private static readonly string[] Palette = { "#008FFB", "#00E396", "#FEB019", "#FF4560", "#775DD0", "#546E7A", "#26A69A", "#D10CE8" };

    private readonly List<ApexPointSeries<TItem>> _series = new();

    [Parameter] public RenderFragment ChildContent { get; set; }

    [Parameter] public ApexChartOptions<TItem> Options { get; set; }

    [Parameter] public object Width { get; set; }

    [Parameter] public object Height { get; set; }

    /// <summary>
    /// In this stub, RenderAsync only asks Blazor to re-render the component, while
    /// Blazor-ApexCharts renders the chart in the browser through apexcharts.js.
    /// </summary>
    public Task RenderAsync() => InvokeAsync(StateHasChanged);

    internal void Draw(ApexPointSeries<TItem> series)
    {
        if (!_series.Contains(series))
        {
            _series.Add(series);
        }

        InvokeAsync(StateHasChanged);
    }

    internal void Remove(ApexPointSeries<TItem> series)
    {
        if (_series.Remove(series))
        {
            InvokeAsync(StateHasChanged);
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "apexcharts-canvas");
        // Of Options, this stub reads only the chart's width and height, while Blazor-ApexCharts
        // hands the whole options object to apexcharts.js.
        builder.AddAttribute(2, "style", $"width:{Size(Width ?? Options?.Chart?.Width, "100%")};height:{Size(Height ?? Options?.Chart?.Height, "350px")}");
        builder.OpenComponent<CascadingValue<ApexChart<TItem>>>(3);
        builder.AddAttribute(4, "Value", this);
        builder.AddAttribute(5, "IsFixed", true);
        builder.AddAttribute(6, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.AddMarkupContent(7, ToSvg());
        builder.CloseElement();
    }

    /// <summary>
    /// Draws every series: pie, donut and radial bar charts show the points of the first series as
    /// slices or rings, the other types share one axis of labels in order of first appearance.
    /// </summary>
    public string ToSvg()
    {
        var svg = new StringBuilder($"<svg viewBox=\"0 0 {ViewWidth} {ViewHeight}\" width=\"100%\" height=\"100%\" preserveAspectRatio=\"xMidYMid meet\" font-size=\"10\">");
        var series = _series.Where(s => s.Points.Count > 0).ToList();
        if (series.Count > 0)
        {
            var type = series[0].SeriesType;
            if (type is SeriesType.Pie or SeriesType.Donut)
            {
                DrawPie(svg, series[0], type == SeriesType.Donut);
            }
            else if (type == SeriesType.RadialBar)
            {
                DrawRadialBars(svg, series[0]);
            }
            else
            {
                DrawAxes(svg, series);
            }
        }

        return svg.Append("</svg>").ToString();
    }

    private void DrawAxes(StringBuilder svg, List<ApexPointSeries<TItem>> series)
    {
        var labels = series.SelectMany(s => s.Points.Select(p => p.Label)).Distinct().ToList();
        var max = Math.Max(0, series.SelectMany(s => s.Points).Max(p => (double)p.Value));
        var min = Math.Min(0, series.SelectMany(s => s.Points).Min(p => (double)p.Value));
        var range = max - min == 0 ? 1 : max - min;
        double plotWidth = ViewWidth - Left - Right, plotHeight = ViewHeight - Top - Bottom;
        double slot = plotWidth / labels.Count;
        double Y(double value) => Top + plotHeight * (max - value) / range;
        double X(int index) => Left + slot * (index + 0.5);

        svg.Append($"<line x1=\"{N(Left)}\" y1=\"{N(Y(0))}\" x2=\"{N(ViewWidth - Right)}\" y2=\"{N(Y(0))}\" stroke=\"#999\"/>");
        svg.Append($"<text x=\"{N(Left - 4)}\" y=\"{N(Top + 8)}\" text-anchor=\"end\">{N(max)}</text>");
        svg.Append($"<text x=\"{N(Left - 4)}\" y=\"{N(Y(0))}\" text-anchor=\"end\">0</text>");
        for (var i = 0; i < labels.Count; i++)
        {
            svg.Append($"<text x=\"{N(X(i))}\" y=\"{N(ViewHeight - Bottom + 14)}\" text-anchor=\"middle\">{Encode(labels[i])}</text>");
        }

        var bars = series.Where(s => s.SeriesType == SeriesType.Bar).ToList();
        for (var s = 0; s < series.Count; s++)
        {
            var color = series[s].Stroke?.Color ?? Palette[s % Palette.Length];
            var points = series[s].Points.Select(p => (X: X(labels.IndexOf(p.Label)), Y: Y((double)p.Value))).ToList();
            if (series[s].SeriesType == SeriesType.Bar)
            {
                var width = slot * 0.8 / bars.Count;
                var offset = -slot * 0.4 + width * bars.IndexOf(series[s]);
                foreach (var point in points)
                {
                    svg.Append($"<rect x=\"{N(point.X + offset)}\" y=\"{N(Math.Min(point.Y, Y(0)))}\" width=\"{N(width)}\" height=\"{N(Math.Abs(Y(0) - point.Y))}\" fill=\"{color}\"/>");
                }
                continue;
            }

            var line = string.Join(" ", points.Select(p => $"{N(p.X)},{N(p.Y)}"));
            if (series[s].SeriesType == SeriesType.Area)
            {
                svg.Append($"<polygon points=\"{N(points[0].X)},{N(Y(0))} {line} {N(points[^1].X)},{N(Y(0))}\" fill=\"{color}\" fill-opacity=\"0.35\"/>");
            }
            svg.Append($"<polyline points=\"{line}\" fill=\"none\" stroke=\"{color}\" stroke-width=\"{series[s].Stroke?.Width ?? 2}\"/>");
        }

        DrawLegend(svg, series.Select((s, i) => (s.Name, s.Stroke?.Color ?? Palette[i % Palette.Length])));
    }

    private void DrawPie(StringBuilder svg, ApexPointSeries<TItem> series, bool donut)
    {
        var total = series.Points.Sum(p => Math.Max(0, (double)p.Value));
        double cx = ViewWidth / 2, cy = (ViewHeight - Bottom) / 2 + Top / 2, r = (ViewHeight - Bottom - Top) / 2;
        var angle = -Math.PI / 2;
        for (var i = 0; i < series.Points.Count && total > 0; i++)
        {
            var share = Math.Max(0, (double)series.Points[i].Value) / total;
            var color = Palette[i % Palette.Length];
            if (share >= 1)
            {
                svg.Append($"<circle cx=\"{N(cx)}\" cy=\"{N(cy)}\" r=\"{N(r)}\" fill=\"{color}\"/>");
                continue;
            }

            var end = angle + share * 2 * Math.PI;
            svg.Append($"<path d=\"M{N(cx)},{N(cy)} L{N(cx + r * Math.Cos(angle))},{N(cy + r * Math.Sin(angle))} A{N(r)},{N(r)} 0 {(share > 0.5 ? 1 : 0)} 1 {N(cx + r * Math.Cos(end))},{N(cy + r * Math.Sin(end))} Z\" fill=\"{color}\"/>");
            angle = end;
        }

        if (donut)
        {
            svg.Append($"<circle cx=\"{N(cx)}\" cy=\"{N(cy)}\" r=\"{N(r * 0.55)}\" fill=\"#fff\"/>");
        }

        DrawLegend(svg, series.Points.Select((p, i) => ($"{p.Label}: {N((double)p.Value)}", Palette[i % Palette.Length])));
    }

    private void DrawRadialBars(StringBuilder svg, ApexPointSeries<TItem> series)
    {
        var max = series.Points.Max(p => (double)p.Value);
        double cx = ViewWidth / 2, cy = (ViewHeight - Bottom) / 2 + Top / 2, outer = (ViewHeight - Bottom - Top) / 2;
        var ring = outer / (series.Points.Count + 1);
        for (var i = 0; i < series.Points.Count; i++)
        {
            var r = outer - ring * i - ring / 2;
            // This stub sizes each radial bar as a share of the largest value in the series, while
            // apexcharts.js reads radial bar values as percentages out of 100.
            var share = max <= 0 ? 0 : Math.Clamp((double)series.Points[i].Value / max, 0, 0.9999);
            var end = -Math.PI / 2 + share * 2 * Math.PI;
            svg.Append($"<circle cx=\"{N(cx)}\" cy=\"{N(cy)}\" r=\"{N(r)}\" fill=\"none\" stroke=\"#eee\" stroke-width=\"{N(ring * 0.8)}\"/>");
            svg.Append($"<path d=\"M{N(cx)},{N(cy - r)} A{N(r)},{N(r)} 0 {(share > 0.5 ? 1 : 0)} 1 {N(cx + r * Math.Cos(end))},{N(cy + r * Math.Sin(end))}\" fill=\"none\" stroke=\"{Palette[i % Palette.Length]}\" stroke-width=\"{N(ring * 0.8)}\"/>");
        }

        DrawLegend(svg, series.Points.Select((p, i) => ($"{p.Label}: {N((double)p.Value)}", Palette[i % Palette.Length])));
    }

    private static void DrawLegend(StringBuilder svg, IEnumerable<(string Name, string Color)> entries)
    {
        var x = Left;
        foreach (var (name, color) in entries.Where(e => !string.IsNullOrEmpty(e.Name)))
        {
            svg.Append($"<rect x=\"{N(x)}\" y=\"{N(ViewHeight - 14)}\" width=\"10\" height=\"10\" fill=\"{color}\"/>");
            svg.Append($"<text x=\"{N(x + 14)}\" y=\"{N(ViewHeight - 5)}\">{Encode(name)}</text>");
            x += 24 + name.Length * 6;
        }
    }

    private static string Size(object value, string fallback) => value switch
    {
        null => fallback,
        int pixels => $"{pixels}px",
        _ => value.ToString()
    };

    private static string N(double value) => Math.Round(value, 2).ToString(CultureInfo.InvariantCulture);

    private static string Encode(string text) => WebUtility.HtmlEncode(text);
}
