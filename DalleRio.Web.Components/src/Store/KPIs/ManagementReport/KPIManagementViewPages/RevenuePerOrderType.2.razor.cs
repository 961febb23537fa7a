/*
 * Renders a revenue-per-order-type report as a Blazor component built directly on a
 * RenderTreeBuilder instead of markup. While IsLoading is true, BuildRenderTree shows only a
 * spinner. Otherwise it lays out a grid with BuildTable and BuildChart side by side, and both read
 * the same KPIRevenuePerOrderTypes collection. AddSortableHeader and AddCell factor out the
 * repeated MudTh and MudTd frames and derive their inner sequence numbers from the sequence passed
 * in.
 */
using ApexCharts;
using Blazored.LocalStorage;
using DalleRio.Web.Domain.Models.Views.KPIs.ManagementReport;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace DalleRio.Web.Components.Store.KPIs.ManagementReport.KPIManagementViewPages
{
    public class RevenuePerOrderType : RevenuePerOrderTypeBase
    {
        /// <summary>
        /// Column keys are built by joining this prefix with a column name, for example
        /// TableKeyPrefix + "Revenue", and looked up in L for header and footer text.
        /// </summary>
        private const string TableKeyPrefix = "DalleRio.Web.Components.Store.KPIs.ManagementReport.KPIManagementViewPages.Table.";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudGrid>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(grid =>
            {
                // While loading, only the spinner item is emitted, and the return leaves the grid
                // fragment early. The table and chart are then never built, so
                // KPIRevenuePerOrderTypes is not read.
                if (IsLoading)
                {
                    grid.OpenComponent<MudItem>(2);
                    grid.AddAttribute(3, "xs", 12);
                    grid.AddAttribute(4, "Style", "height:100%");
                    grid.AddAttribute(5, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudProgressCircular>(6);
                        item.AddAttribute(7, "Style", "position:relative; top:50%; left:50%;");
                        item.AddAttribute(8, "Color", Color.Primary);
                        item.AddAttribute(9, "Size", Size.Large);
                        item.AddAttribute(10, "Indeterminate", true);
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                    return;
                }

                // On medium screens, md 7 plus md 5 fill the 12-column row. At xs each item takes
                // the full width, so the chart stacks below the table.
                grid.OpenComponent<MudItem>(11);
                grid.AddAttribute(12, "xs", 12);
                grid.AddAttribute(13, "md", 7);
                grid.AddAttribute(14, "ChildContent", (RenderFragment)BuildTable);
                grid.CloseComponent();

                grid.OpenComponent<MudItem>(121);
                grid.AddAttribute(122, "xs", 12);
                grid.AddAttribute(123, "md", 5);
                grid.AddAttribute(124, "Class", "chart-div");
                grid.AddAttribute(125, "ChildContent", (RenderFragment)BuildChart);
                grid.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildTable(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudTable<KPIRevenuePerOrderTypeViewModel>>(15);
            builder.AddAttribute(16, "Items", KPIRevenuePerOrderTypes);
            builder.AddAttribute(17, "Hover", true);
            builder.AddAttribute(18, "Dense", true);
            builder.AddAttribute(19, "Height", "calc(45vh - var(--mud-appbar-height) - 50px)");
            builder.AddAttribute(20, "FixedHeader", true);
            builder.AddAttribute(21, "FixedFooter", true);
            builder.AddAttribute(22, "ColGroup", (RenderFragment)(cols =>
                cols.AddMarkupContent(23, "<col>\n<col>\n<col>\n<col>\n<col>")));
            builder.AddAttribute(24, "HeaderContent", (RenderFragment)(header =>
            {
                // Each header reserves seven sequence numbers, from sequence to sequence+6. The
                // starts are spaced at least seven apart so they never overlap: 25 uses 25 to 31,
                // and the next header starts at 32.
                AddSortableHeader(header, 25, null, x => x.OrderType, L[TableKeyPrefix + "OrderType"]);
                AddSortableHeader(header, 32, "TableCellNumber", x => x.Revenue, L[TableKeyPrefix + "Revenue"]);
                AddSortableHeader(header, 40, "TableCellNumber", x => x.PercentageOfRevenue, L[TableKeyPrefix + "PercentageOfRevenue"]);
                AddSortableHeader(header, 48, "TableCellNumber", x => x.NumberOfOrders, L[TableKeyPrefix + "NumberOfOrders"]);
                AddSortableHeader(header, 56, "TableCellNumber", x => x.PercentageOfOrders, L[TableKeyPrefix + "PercentageOfOrders"]);
            }));
            // The row template runs once per item, with context bound to the current row's view
            // model.
            builder.AddAttribute(63, "RowTemplate", (RenderFragment<KPIRevenuePerOrderTypeViewModel>)(context => row =>
            {
                AddCell(row, 64, null, "OrderType", cell => cell.AddContent(67, context.OrderType));
                AddCell(row, 69, "TableCellNumber", "Revenue", cell =>
                    cell.AddContent(73, CultureInfoExtensions.Currency(context.Revenue, StoreCultureInfo)));
                AddCell(row, 75, "TableCellNumber", "PercentageOfRevenue of orders", cell =>
                {
                    // The format "0.##" prints at most two decimals and drops trailing zeros, so
                    // 12.3456 shows as "12.35" and 40 as "40". The percent sign is added as
                    // separate content.
                    cell.AddContent(79, context.PercentageOfRevenue.ToString("0.##"));
                    cell.AddContent(80, "%");
                });
                AddCell(row, 82, "TableCellNumber", "NumberOfOrders", cell => cell.AddContent(86, context.NumberOfOrders));
                AddCell(row, 88, "TableCellNumber", "PercentageOfOrders", cell =>
                {
                    cell.AddContent(92, context.PercentageOfOrders.ToString("0.##"));
                    cell.AddContent(93, "%");
                });
            }));
            builder.AddAttribute(94, "FooterContent", (RenderFragment)(footer =>
            {
                // Footer cells pass a null dataLabel, so AddCell adds no DataLabel attribute to
                // them.
                AddCell(footer, 95, null, null, cell => cell.AddContent(97, (string)L[TableKeyPrefix + "Total"]));
                AddCell(footer, 99, "TableCellNumber", null, cell =>
                    cell.AddContent(102, CultureInfoExtensions.Currency(KPIRevenuePerOrderTypes.Sum(x => x.Revenue), StoreCultureInfo)));
                AddCell(footer, 104, "TableCellNumber", null, cell =>
                {
                    // Footer totals are summed from the unrounded row values and only then
                    // formatted. They can therefore differ from adding up the displayed row
                    // figures. With an empty collection every sum is 0.
                    cell.AddContent(107, KPIRevenuePerOrderTypes.Sum(x => x.PercentageOfRevenue).ToString("0.##"));
                    cell.AddContent(108, "%");
                });
                AddCell(footer, 110, "TableCellNumber", null, cell =>
                    cell.AddContent(113, KPIRevenuePerOrderTypes.Sum(x => x.NumberOfOrders)));
                AddCell(footer, 115, "TableCellNumber", null, cell =>
                {
                    cell.AddContent(118, KPIRevenuePerOrderTypes.Sum(x => x.PercentageOfOrders).ToString("0.##"));
                    cell.AddContent(119, "%");
                });
            }));
            builder.CloseComponent();
        }

        private void BuildChart(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ApexChart<KPIRevenuePerOrderTypeViewModel>>(126);
            builder.AddAttribute(127, "Height", (object)250);
            builder.AddAttribute(128, "ChildContent", (RenderFragment)(chart =>
            {
                chart.OpenComponent<ApexPointSeries<KPIRevenuePerOrderTypeViewModel>>(129);
                chart.AddAttribute(130, "Name", (string)L["DalleRio.Web.Components.KPIs.Chart.Name.Today"]);
                chart.AddAttribute(131, "Items", (IEnumerable<KPIRevenuePerOrderTypeViewModel>)KPIRevenuePerOrderTypes);
                chart.AddAttribute(132, "XValue", new Func<KPIRevenuePerOrderTypeViewModel, object>(e => e.OrderType));
                // The aggregate sums Revenue over the items grouped under one XValue, and
                // Convert.ToInt32 rounds that to the nearest integer with ties to even (2.5
                // becomes 2, 3.5 becomes 4). A sum outside the Int32 range throws
                // OverflowException. The result is cast back to decimal for the chart.
                chart.AddAttribute(133, "YAggregate", new Func<IEnumerable<KPIRevenuePerOrderTypeViewModel>, decimal?>(e =>
                    (decimal)Convert.ToInt32(e.Sum(x => x.Revenue))));
                chart.AddAttribute(134, "SeriesType", SeriesType.RadialBar);
                chart.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits a MudTh that wraps a MudTableSortLabel whose SortBy is the given key selector. The
        /// selector returns object, so numeric columns are boxed for comparison. The offsets +1 to
        /// +6 stay fixed, so each frame keeps the same sequence number across renders for Blazor's
        /// diffing.
        /// </summary>
        private static void AddSortableHeader(RenderTreeBuilder builder, int sequence, string cssClass,
            Func<KPIRevenuePerOrderTypeViewModel, object> sortBy, string title)
        {
            builder.OpenComponent<MudTh>(sequence);
            // A null cssClass omits the Class attribute, which leaves offset +1 unused for that
            // header.
            if (cssClass != null)
            {
                builder.AddAttribute(sequence + 1, "Class", cssClass);
            }
            builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(th =>
            {
                th.OpenComponent<MudTableSortLabel<KPIRevenuePerOrderTypeViewModel>>(sequence + 3);
                th.AddAttribute(sequence + 4, "SortBy", sortBy);
                th.AddAttribute(sequence + 5, "ChildContent", (RenderFragment)(label => label.AddContent(sequence + 6, title)));
                th.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits a MudTd whose Class and DataLabel attributes are each added only when their value
        /// is non-null. The content is always added at offset +3, so every cell consumes sequence
        /// to sequence+3. The content fragment writes into its own builder, so numbers inside it,
        /// such as 67 or 73, do not need to avoid the cell's range.
        /// </summary>
        private static void AddCell(RenderTreeBuilder builder, int sequence, string cssClass, string dataLabel, RenderFragment content)
        {
            builder.OpenComponent<MudTd>(sequence);
            if (cssClass != null)
            {
                builder.AddAttribute(sequence + 1, "Class", cssClass);
            }
            // The row cells pass column names as dataLabel, while footer cells pass null and get
            // no label.
            if (dataLabel != null)
            {
                builder.AddAttribute(sequence + 2, "DataLabel", dataLabel);
            }
            builder.AddAttribute(sequence + 3, "ChildContent", content);
            builder.CloseComponent();
        }
    }
}
