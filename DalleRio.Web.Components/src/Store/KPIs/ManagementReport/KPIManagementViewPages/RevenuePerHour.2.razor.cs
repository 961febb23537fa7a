/*
 * Shows revenue per hour as a MudBlazor grid, building the render tree in code rather than from
 * markup. While IsLoading is set, BuildRenderTree emits only a spinner. Otherwise it places a
 * table in 7 of 12 columns on medium screens and a chart in the remaining 5. Both parts read
 * KPIRevenuePerHours, StoreCultureInfo and the localizer L from the base class. The helpers
 * AddHeaderCell, AddCell and AddSeries each emit one component, offsetting attribute sequence
 * numbers from a base passed in by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ApexCharts;
using DalleRio.Web.Domain.Models.Views.KPIs.ManagementReport;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Web.Components.Store.KPIs.ManagementReport.KPIManagementViewPages;

public class RevenuePerHour : RevenuePerHourBase
{
    /// <summary>
    /// CSS class put on the header and the body and footer cells of every numeric column; the Hour
    /// column passes null instead.
    /// </summary>
    private const string NumberCellClass = "TableCellNumber";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(gridBuilder =>
        {
            if (IsLoading)
            {
                gridBuilder.OpenComponent<MudItem>(2);
                gridBuilder.AddAttribute(3, "xs", 12);
                gridBuilder.AddAttribute(4, "Style", "height:100%");
                gridBuilder.AddAttribute(5, "ChildContent", (RenderFragment)RenderSpinner);
                gridBuilder.CloseComponent();
                // Returning here leaves the grid holding only the spinner item, so the table and
                // chart are not built and do not read KPIRevenuePerHours while loading.
                return;
            }

            // Sequence numbers 11 and 100 differ from the spinner branch's 2 to 5, so Blazor's
            // diffing can tell the frames of each branch apart across renders.
            gridBuilder.OpenComponent<MudItem>(11);
            gridBuilder.AddAttribute(12, "xs", 12);
            gridBuilder.AddAttribute(13, "md", 7);
            gridBuilder.AddAttribute(14, "ChildContent", (RenderFragment)RenderTable);
            gridBuilder.CloseComponent();

            gridBuilder.OpenComponent<MudItem>(100);
            gridBuilder.AddAttribute(101, "xs", 12);
            gridBuilder.AddAttribute(102, "md", 5);
            gridBuilder.AddAttribute(103, "Class", "chart-div");
            gridBuilder.AddAttribute(104, "ChildContent", (RenderFragment)RenderChart);
            gridBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private static void RenderSpinner(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudProgressCircular>(0);
        builder.AddAttribute(1, "Style", "position:relative; top:50%; left:50%;");
        builder.AddAttribute(2, "Color", Color.Primary);
        builder.AddAttribute(3, "Size", Size.Large);
        builder.AddAttribute(4, "Indeterminate", true);
        builder.CloseComponent();
    }

    private void RenderTable(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTable<KPIRevenuePerHourViewModel>>(0);
        builder.AddAttribute(1, "Items", KPIRevenuePerHours);
        builder.AddAttribute(2, "Hover", true);
        builder.AddAttribute(3, "Dense", true);
        // Fills 45% of the viewport height minus the app bar height and a further 50px; the fixed
        // header and footer stay visible while the rows scroll inside this height.
        builder.AddAttribute(4, "Height", "calc(45vh - var(--mud-appbar-height) - 50px)");
        builder.AddAttribute(5, "FixedHeader", true);
        builder.AddAttribute(6, "FixedFooter", true);
        // Four col elements, one for each column that the header, row and footer templates emit.
        builder.AddAttribute(7, "ColGroup", (RenderFragment)(colBuilder =>
            colBuilder.AddMarkupContent(0, "<col>\n<col>\n<col>\n<col>")));
        builder.AddAttribute(8, "HeaderContent", (RenderFragment)RenderHeader);
        builder.AddAttribute(9, "RowTemplate", (RenderFragment<KPIRevenuePerHourViewModel>)RenderRow);
        builder.AddAttribute(10, "FooterContent", (RenderFragment)RenderFooter);
        builder.CloseComponent();
    }

    private void RenderHeader(RenderTreeBuilder builder)
    {
        // Header bases step by 10 because each AddHeaderCell call uses its base plus up to 2 more
        // sequence numbers.
        AddHeaderCell(builder, 0, null, x => x.Hour,
            "DalleRio.Web.Components.Store.KPIs.ManagementReport.KPIManagementViewPages.Table.Hour");
        AddHeaderCell(builder, 10, NumberCellClass, x => x.RevenueToday,
            "DalleRio.Web.Components.Store.KPIs.ManagementReport.KPIManagementViewPages.Table.RevenueToday");
        AddHeaderCell(builder, 20, NumberCellClass, x => x.AvgRevenuePastFourWeeks,
            "DalleRio.Web.Components.Store.KPIs.ManagementReport.KPIManagementViewPages.Table.AvgRevenuePastFourWeeks");
        AddHeaderCell(builder, 30, NumberCellClass, x => x.Labor,
            "DalleRio.Web.Components.Store.KPIs.ManagementReport.KPIManagementViewPages.Table.Labor");
    }

    /// <summary>
    /// MudTable calls this once per item in Items and renders the returned fragment as that row's
    /// cells.
    /// </summary>
    private RenderFragment RenderRow(KPIRevenuePerHourViewModel context) => builder =>
    {
        AddCell(builder, 0, null, "Hour", context.Hour);
        AddCell(builder, 10, NumberCellClass, "RevenueToday",
            CultureInfoExtensions.Currency(context.RevenueToday, StoreCultureInfo));
        AddCell(builder, 20, NumberCellClass, "AvgRevenuePastFourWeeks",
            CultureInfoExtensions.Currency(context.AvgRevenuePastFourWeeks, StoreCultureInfo));
        // Labor is formatted with the current culture and up to two decimals, so 7 becomes "7%";
        // the currency columns use StoreCultureInfo instead.
        AddCell(builder, 30, NumberCellClass, "Labor", context.Labor.ToString("0.##") + "%");
    };

    /// <summary>
    /// Totals are recomputed over the whole list on each render. For an empty list the sums are 0,
    /// and DefaultIfEmpty gives Average one default element, so the footer shows 0%.
    /// </summary>
    private void RenderFooter(RenderTreeBuilder builder)
    {
        // A null dataLabel means the footer cells get no DataLabel attribute.
        AddCell(builder, 0, null, null,
            L["DalleRio.Web.Components.Store.KPIs.ManagementReport.KPIManagementViewPages.Table.Total"].Value);
        AddCell(builder, 10, NumberCellClass, null,
            CultureInfoExtensions.Currency(KPIRevenuePerHours.Sum(x => x.RevenueToday), StoreCultureInfo));
        AddCell(builder, 20, NumberCellClass, null,
            CultureInfoExtensions.Currency(KPIRevenuePerHours.Sum(x => x.AvgRevenuePastFourWeeks), StoreCultureInfo));
        // The footer averages the hourly labour shares rather than adding them up, so this total
        // stays on the same scale as the rows.
        AddCell(builder, 30, NumberCellClass, null,
            KPIRevenuePerHours.Select(x => x.Labor).DefaultIfEmpty().Average().ToString("0.##") + "%");
    }

    /// <summary>
    /// Emits one sortable header cell. sortBy is handed to MudTableSortLabel as the key for that
    /// column, and the label text is the localized value of labelKey.
    /// </summary>
    private void AddHeaderCell(RenderTreeBuilder builder, int sequence, string cssClass,
        Func<KPIRevenuePerHourViewModel, object> sortBy, string labelKey)
    {
        builder.OpenComponent<MudTh>(sequence);
        // The Class attribute is added only when a class is given, which leaves sequence + 1
        // unused for the Hour column.
        if (cssClass != null)
        {
            builder.AddAttribute(sequence + 1, "Class", cssClass);
        }
        builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(labelBuilder =>
        {
            labelBuilder.OpenComponent<MudTableSortLabel<KPIRevenuePerHourViewModel>>(0);
            labelBuilder.AddAttribute(1, "SortBy", sortBy);
            labelBuilder.AddAttribute(2, "ChildContent", (RenderFragment)(textBuilder =>
                textBuilder.AddContent(0, L[labelKey].Value)));
            labelBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Uses sequence numbers base through base + 3, so with base 20 the numbers are 20, 21, 22 and
    /// 23. This is why callers space their bases 10 apart.
    /// </summary>
    private static void AddCell(RenderTreeBuilder builder, int sequence, string cssClass, string dataLabel, object content)
    {
        builder.OpenComponent<MudTd>(sequence);
        if (cssClass != null)
        {
            builder.AddAttribute(sequence + 1, "Class", cssClass);
        }
        if (dataLabel != null)
        {
            builder.AddAttribute(sequence + 2, "DataLabel", dataLabel);
        }
        builder.AddAttribute(sequence + 3, "ChildContent", (RenderFragment)(contentBuilder =>
            contentBuilder.AddContent(0, content)));
        builder.CloseComponent();
    }

    private void RenderChart(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ApexChart<KPIRevenuePerHourViewModel>>(0);
        // The value is boxed to object so the attribute is passed as a plain value.
        builder.AddAttribute(1, "Height", (object)250);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(seriesBuilder =>
        {
            // Two series with bases 0 and 10; each AddSeries call uses its base through base + 5.
            AddSeries(seriesBuilder, 0, "DalleRio.Web.Components.KPIs.Chart.Name.Today", x => x.RevenueToday);
            AddSeries(seriesBuilder, 10, "DalleRio.Web.Components.KPIs.Chart.Name.PastFourWeeks", x => x.AvgRevenuePastFourWeeks);
        }));
        builder.CloseComponent();
    }

    private void AddSeries(RenderTreeBuilder builder, int sequence, string nameKey,
        Func<KPIRevenuePerHourViewModel, decimal> value)
    {
        builder.OpenComponent<ApexPointSeries<KPIRevenuePerHourViewModel>>(sequence);
        builder.AddAttribute(sequence + 1, "Name", L[nameKey].Value);
        builder.AddAttribute(sequence + 2, "Items", KPIRevenuePerHours);
        // Points are keyed by Hour; items that share an hour are passed together to YAggregate.
        builder.AddAttribute(sequence + 3, "XValue", new Func<KPIRevenuePerHourViewModel, object>(e => e.Hour));
        // Sums the selected decimal for the items of one hour, then Convert.ToInt32 rounds the
        // result to a whole number. For example, 1234.6 becomes 1235 and a midpoint such as 1234.5
        // rounds to the even 1234.
        builder.AddAttribute(sequence + 4, "YAggregate",
            new Func<IEnumerable<KPIRevenuePerHourViewModel>, decimal?>(e => Convert.ToInt32(e.Sum(value))));
        // A list with exactly one entry is drawn as a bar, and any other count, including zero, as
        // a line. Count() enumerates KPIRevenuePerHours each time a series is built.
        builder.AddAttribute(sequence + 5, "SeriesType",
            KPIRevenuePerHours.Count() == 1 ? SeriesType.Bar : SeriesType.Line);
        builder.CloseComponent();
    }
}
