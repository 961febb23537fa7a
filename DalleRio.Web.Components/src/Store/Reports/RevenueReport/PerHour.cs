/*
 * Renders a store revenue report broken down by hour as a hand-built Blazor render tree. It uses
 * data and settings such as PerHourDataModelList, ChartModels, IsLoading and the selected chart
 * options, all defined outside this class, plus the export callbacks. If the list is empty, only a
 * placeholder with a tip is drawn. Otherwise a title and export row sit above a scrollable panel
 * that holds either a spinner or a chart with its selectors followed by a sortable table with
 * totals. Changes made through the chart selectors and buttons go back through EventCallbacks
 * bound to this component, which then renders again with the new values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Components.Store.Reports.CommonServices;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using SeriesType = ApexCharts.SeriesType;

namespace DalleRio.Web.Components.Store.Reports.RevenueReport
{
    public class PerHour : PerHourBase
    {
        /// <summary>
        /// The empty check runs before anything else, so an empty list shows neither the export
        /// buttons nor the loading spinner, even while IsLoading is true. Sequence numbers in the
        /// helpers below are literal constants per call site, so each helper emits the same numbers
        /// on every render and the diff can match frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (PerHourDataModelList.IsEmpty())
            {
                RenderEmptyState(builder);
                return;
            }

            RenderHeader(builder);
            RenderContent(builder);
        }

        /// <summary>
        /// Looks up a display string by reading L with the given key; every visible label in this
        /// class passes through here.
        /// </summary>
        private string Text(string key) => L[key];

        /// <summary>
        /// Two full-width centred rows: a large icon, then an h5 tip under it. The 3rem font size
        /// on the icon is what makes it large.
        /// </summary>
        private void RenderEmptyState(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudGrid>(0);
            builder.AddAttribute(1, "Justify", Justify.SpaceAround);
            builder.AddAttribute(2, "Class", "mt-15 pa-3");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(4);
                grid.AddAttribute(5, "md", 12);
                grid.AddAttribute(6, "Class", "d-flex justify-center");
                grid.AddAttribute(7, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudIcon>(8);
                    item.AddAttribute(9, "Style", "font-size:3rem;");
                    item.AddAttribute(10, "Icon", Icon.FileAlt.Solid);
                    item.CloseComponent();
                }));
                grid.CloseComponent();

                grid.OpenComponent<MudItem>(11);
                grid.AddAttribute(12, "md", 12);
                grid.AddAttribute(13, "Class", "d-flex justify-center");
                grid.AddAttribute(14, "ChildContent", (RenderFragment)(item =>
                {
                    RenderText(item, Typo.h5, Text("ReportGenerateTip"));
                }));
                grid.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Splits into two halves on medium screens and stacks them (12 columns each) on small and
        /// extra-small screens. The left half holds the title and description, the right half holds
        /// the export buttons aligned to the end.
        /// </summary>
        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudGrid>(20);
            builder.AddAttribute(21, "Justify", Justify.SpaceBetween);
            builder.AddAttribute(22, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(23);
                grid.AddAttribute(24, "md", 6);
                grid.AddAttribute(25, "sm", 12);
                grid.AddAttribute(26, "xs", 12);
                grid.AddAttribute(27, "ChildContent", (RenderFragment)(item =>
                {
                    RenderText(item, Typo.h3, Text("DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.PerHourOverview"));
                    RenderText(item, Typo.h6, Text("DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.PerHourOverviewDescription"));
                }));
                grid.CloseComponent();

                grid.OpenComponent<MudItem>(28);
                grid.AddAttribute(29, "md", 6);
                grid.AddAttribute(30, "sm", 12);
                grid.AddAttribute(31, "xs", 12);
                grid.AddAttribute(32, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudGrid>(33);
                    item.AddAttribute(34, "Justify", Justify.FlexEnd);
                    item.AddAttribute(35, "ChildContent", (RenderFragment)(buttons =>
                    {
                        // All three buttons share one permission check, so either all are
                        // clickable or all are disabled behind a tooltip.
                        RenderExportItem(buttons, Icon.Print.Solid, "PrintReport", ExportPdfAsync);
                        RenderExportItem(buttons, Icon.FileExcel.Solid, "ExportToExcel", ExportExcelAsync);
                        RenderExportItem(buttons, Icon.FileCsv.Solid, "ExportToCSV", ExportCsvAsync);
                    }));
                    item.CloseComponent();
                }));
                grid.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps plain text in a MudText of the given typography; AddContent inserts it as text
        /// rather than markup.
        /// </summary>
        private void RenderText(RenderTreeBuilder builder, Typo typo, string text)
        {
            builder.OpenComponent<MudText>(40);
            builder.AddAttribute(41, "Typo", typo);
            builder.AddAttribute(42, "ChildContent", (RenderFragment)(content => content.AddContent(43, text)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Uses IsEnabledReportsExport to pick one of two shapes. When allowed, it renders a live
        /// button wired to the export delegate. Otherwise it renders the same button with CanClick
        /// false and no delegate inside a tooltip carrying the not-authorized text, so the user
        /// still sees which exports exist.
        /// </summary>
        private void RenderExportItem(RenderTreeBuilder builder, string icon, string textKey, Func<Task> export)
        {
            builder.OpenComponent<MudItem>(50);
            builder.AddAttribute(51, "ChildContent", (RenderFragment)(item =>
            {
                if (IsEnabledReportsExport())
                {
                    RenderExportButton(item, true, icon, textKey, export);
                    return;
                }

                item.OpenComponent<MudTooltip>(52);
                item.AddAttribute(53, "Text", Text("DalleRio.Common.Text.NotAuthorized"));
                item.AddAttribute(54, "ChildContent", (RenderFragment)(tooltip =>
                {
                    RenderExportButton(tooltip, false, icon, textKey, null);
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The OnClick attribute is added only when a delegate is given, so the disabled variant
        /// has no handler at all. Creating the callback with this as the receiver makes Blazor
        /// re-render this component after the export task completes.
        /// </summary>
        private void RenderExportButton(RenderTreeBuilder builder, bool canClick, string icon, string textKey, Func<Task> export)
        {
            builder.OpenComponent<OneClickButton>(60);
            if (export != null)
            {
                builder.AddAttribute(61, "OnClick", EventCallback.Factory.Create(this, async (object e) => await export()));
            }
            builder.AddAttribute(62, "CanClick", canClick);
            builder.AddAttribute(63, "Variant", Variant.Outlined);
            builder.AddAttribute(64, "Size", Size.Medium);
            builder.AddAttribute(65, "Class", "pa-3");
            builder.AddAttribute(66, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudIcon>(67);
                content.AddAttribute(68, "Class", "mr-2");
                content.AddAttribute(69, "Icon", icon);
                content.CloseComponent();
                // The literal space keeps the label text apart from the icon even if the margin
                // class is not applied.
                content.AddContent(70, " ");
                content.AddContent(71, Text(textKey));
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The panel height is tied to the viewport minus the app bar, with vertical scrolling, so
        /// the chart and table scroll inside it instead of stretching the page. Elevation 0 removes
        /// the paper's shadow.
        /// </summary>
        private void RenderContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudPaper>(80);
            builder.AddAttribute(81, "Class", "pa-5");
            builder.AddAttribute(82, "Width", "100%");
            builder.AddAttribute(83, "Height", "calc(70vh - var(--mud-appbar-height) - 30px)");
            builder.AddAttribute(84, "Style", "overflow-y:auto;");
            builder.AddAttribute(85, "Elevation", 0);
            builder.AddAttribute(86, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<MudGrid>(87);
                paper.AddAttribute(88, "Justify", Justify.FlexStart);
                paper.AddAttribute(89, "ChildContent", (RenderFragment)(grid =>
                {
                    // While IsLoading is true, only an indeterminate spinner is placed in the
                    // grid, and the chart and table are not built at all. Their components,
                    // including the captured chart reference, are therefore removed for that
                    // render.
                    if (IsLoading)
                    {
                        grid.OpenComponent<MudItem>(90);
                        grid.AddAttribute(91, "md", 12);
                        grid.AddAttribute(92, "Class", "d-flex justify-center");
                        grid.AddAttribute(93, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<MudProgressCircular>(94);
                            item.AddAttribute(95, "Color", Color.Primary);
                            item.AddAttribute(96, "Size", Size.Large);
                            item.AddAttribute(97, "Indeterminate", true);
                            item.CloseComponent();
                        }));
                        grid.CloseComponent();
                        return;
                    }

                    RenderChart(grid);
                    RenderTable(grid);
                }));
                paper.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The controls row holds two selects and an expand button, followed by the chart, all
        /// inside a four-column item on medium screens.
        /// </summary>
        private void RenderChart(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(100);
            builder.AddAttribute(101, "md", 4);
            builder.AddAttribute(102, "Class", "chart-div");
            builder.AddAttribute(103, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudStack>(104);
                item.AddAttribute(105, "Row", true);
                item.AddAttribute(106, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<MudSelect<SeriesType>>(107);
                    stack.AddAttribute(108, "Label", Text("DalleRio.Web.Components.Store.Reports.SelectGraph"));
                    stack.AddAttribute(109, "Class", "mb-1");
                    // Value plus ValueChanged works like a two-way binding: choosing an option
                    // assigns SelectedChartType. The receiver this re-renders the component, so
                    // the series below gets the new SeriesType on that pass.
                    stack.AddAttribute(110, "Value", SelectedChartType);
                    stack.AddAttribute(111, "ValueChanged", EventCallback.Factory.Create<SeriesType>(this, value => SelectedChartType = value));
                    stack.AddAttribute(112, "ChildContent", (RenderFragment)(options =>
                    {
                        RenderSelectItem(options, SeriesType.Line, Text("DalleRio.Web.Components.Store.Reports.SeriesType.Line"));
                        RenderSelectItem(options, SeriesType.Bar, Text("DalleRio.Web.Components.Store.Reports.SeriesType.Bar"));
                        RenderSelectItem(options, SeriesType.Pie, Text("DalleRio.Web.Components.Store.Reports.SeriesType.Pie"));
                    }));
                    stack.CloseComponent();

                    stack.OpenComponent<MudSelect<ChartValueType>>(113);
                    stack.AddAttribute(114, "Label", Text("DalleRio.Web.Components.Store.Reports.SelectData"));
                    stack.AddAttribute(115, "Class", "mb-1");
                    // Only SelectedChartValueType is assigned here. The series reads ChartModels
                    // and InputData, so any effect of this choice on the plotted values depends on
                    // how ChartModels is built.
                    stack.AddAttribute(116, "Value", SelectedChartValueType);
                    stack.AddAttribute(117, "ValueChanged", EventCallback.Factory.Create<ChartValueType>(this, value => SelectedChartValueType = value));
                    stack.AddAttribute(118, "ChildContent", (RenderFragment)(options =>
                    {
                        RenderSelectItem(options, ChartValueType.Revenue, Text("DalleRio.Web.Components.Store.Reports.RevenueReport.ChartValueType.Revenue"));
                        RenderSelectItem(options, ChartValueType.OrderCount, Text("DalleRio.Web.Components.Store.Reports.RevenueReport.ChartValueType.OrderCount"));
                    }));
                    stack.CloseComponent();

                    stack.OpenComponent<MudIconButton>(119);
                    stack.AddAttribute(120, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs e) => await OpenGraphOnDialog()));
                    stack.AddAttribute(121, "Icon", Icon.Expand.Solid);
                    stack.CloseComponent();
                }));
                item.CloseComponent();

                // The chart plots one point series over ChartModels, with each model's Label as
                // the x value.
                item.OpenComponent<ApexCharts.ApexChart<ChartModel>>(122);
                item.AddAttribute(123, "ChildContent", (RenderFragment)(apex =>
                {
                    apex.OpenComponent<ApexCharts.ApexPointSeries<ChartModel>>(124);
                    apex.AddAttribute(125, "Items", ChartModels);
                    apex.AddAttribute(126, "XValue", new Func<ChartModel, object>(e => e.Label));
                    // Sums InputData for the items the series hands over and converts the result
                    // to a whole number. If InputData is fractional, Convert.ToInt32 rounds to
                    // nearest with halves to even, so 12.5 becomes 12 and 13.5 becomes 14. A sum
                    // outside the int range throws OverflowException.
                    apex.AddAttribute(127, "YAggregate", new Func<IEnumerable<ChartModel>, decimal?>(e => Convert.ToInt32(e.Sum(x => x.InputData))));
                    apex.AddAttribute(128, "SeriesType", SelectedChartType);
                    apex.CloseComponent();
                }));
                // Stores the rendered chart instance in the chart field. The capture runs only
                // after the chart component exists, so chart is still unset before the first
                // non-loading, non-empty render.
                item.AddComponentReferenceCapture(129, value => chart = (ApexCharts.ApexChart<ChartModel>)value);
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Generic so one helper serves both the SeriesType and ChartValueType selects; each
        /// option's value must match the select's type parameter.
        /// </summary>
        private static void RenderSelectItem<TValue>(RenderTreeBuilder builder, TValue value, string text)
        {
            builder.OpenComponent<MudSelectItem<TValue>>(130);
            builder.AddAttribute(131, "Value", value);
            builder.AddAttribute(132, "ChildContent", (RenderFragment)(content => content.AddContent(133, text)));
            builder.CloseComponent();
        }

        private void RenderTable(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(140);
            builder.AddAttribute(141, "md", 12);
            builder.AddAttribute(142, "ChildContent", (RenderFragment)(item =>
            {
                // The table binds directly to PerHourDataModelList, so sorting happens in the
                // table on that same list.
                item.OpenComponent<MudTable<PerWeekdayAndTimeDataModel>>(143);
                item.AddAttribute(144, "Items", PerHourDataModelList);
                item.AddAttribute(145, "FixedHeader", true);
                item.AddAttribute(146, "Hover", true);
                // Table height shrinks with the number of filter rows. With FilterRowCount 2 it
                // becomes calc(100vh - app bar - (2 * 86px) - 194px), i.e. 172px less than with
                // none.
                item.AddAttribute(147, "Height", $"calc(100vh - var(--mud-appbar-height) - ({FilterRowCount} * 86px) - 194px)");
                item.AddAttribute(148, "Striped", true);
                item.AddAttribute(149, "Dense", true);
                item.AddAttribute(150, "ColGroup", (RenderFragment)(cols =>
                {
                    // Markup content is inserted as raw HTML. The first col pins the time column
                    // to 60px and the others take the remaining width.
                    cols.AddMarkupContent(151, "<col style=\"width: 60px;\">\n<col>\n<col>\n<col>\n<col>\n<col>");
                }));
                item.AddAttribute(152, "HeaderContent", (RenderFragment)(header =>
                {
                    // The time column sorts by DisplayName, which is a string, so its order is
                    // textual: "10:00" sorts before "9:00". The other columns sort by their
                    // numeric values. Only the time header omits the TableCellNumber class.
                    RenderSortableHeader(header, null, x => x.DisplayName, "DalleRio.Web.Components.Store.Reports.RevenueReport.PerHour.Time");
                    RenderSortableHeader(header, "TableCellNumber", x => x.Revenue, "DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.Revenue");
                    RenderSortableHeader(header, "TableCellNumber", x => x.PercentageOfRevenue, "DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.PercentageOfRevenue");
                    RenderSortableHeader(header, "TableCellNumber", x => x.OrderCount, "DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.Orders");
                    RenderSortableHeader(header, "TableCellNumber", x => x.PercentageOfOrders, "DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.PercentageOfOrders");
                }));
                item.AddAttribute(153, "RowTemplate", (RenderFragment<PerWeekdayAndTimeDataModel>)(context => row =>
                {
                    // Each row shows revenue formatted as currency for StoreCultureInfo.
                    // Percentages use "0.##", which keeps at most two decimals and drops trailing
                    // zeros, so 12.5 shows "12.5" and 7 shows "7". The English DataLabel strings
                    // are passed as given and not looked up through Text.
                    RenderCell(row, "TableCellNumber", "Time", context.DisplayName);
                    RenderCell(row, "TableCellNumber", "Revenue", context.Revenue.Currency(StoreCultureInfo));
                    RenderCell(row, "TableCellNumber", "Percentage of revenue", context.PercentageOfRevenue.ToString("0.##") + "%");
                    RenderCell(row, "TableCellNumber", "Orders", context.OrderCount.ToString());
                    RenderCell(row, "TableCellNumber", "Percentage of orders", context.PercentageOfOrders.ToString("0.##") + "%");
                }));
                item.AddAttribute(154, "FooterContent", (RenderFragment)(footer =>
                {
                    // Totals are computed over the whole list on every render, not over any sorted
                    // view. Percentages are summed before formatting, so three rows of 33.333 give
                    // 99.999, shown as "100". The label cell passes null for both class and data
                    // label.
                    RenderCell(footer, null, null, Text("Total"));
                    RenderCell(footer, "TableCellNumber", null, PerHourDataModelList.Sum(x => x.Revenue).Currency(StoreCultureInfo));
                    RenderCell(footer, "TableCellNumber", null, PerHourDataModelList.Sum(x => x.PercentageOfRevenue).ToString("0.##") + "%");
                    RenderCell(footer, "TableCellNumber", null, PerHourDataModelList.Sum(x => x.OrderCount).ToString());
                    RenderCell(footer, "TableCellNumber", null, PerHourDataModelList.Sum(x => x.PercentageOfOrders).ToString("0.##") + "%");
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// A null cssClass leaves out the Class attribute entirely, so the header cell keeps
        /// MudTh's default styling. The header text is looked up through Text with textKey, and
        /// sortBy is passed to MudTableSortLabel, which applies it when the header is clicked.
        /// </summary>
        private void RenderSortableHeader(RenderTreeBuilder builder, string cssClass, Func<PerWeekdayAndTimeDataModel, object> sortBy, string textKey)
        {
            builder.OpenComponent<MudTh>(160);
            if (cssClass != null)
            {
                builder.AddAttribute(161, "Class", cssClass);
            }
            builder.AddAttribute(162, "ChildContent", (RenderFragment)(th =>
            {
                th.OpenComponent<MudTableSortLabel<PerWeekdayAndTimeDataModel>>(163);
                th.AddAttribute(164, "SortBy", sortBy);
                th.AddAttribute(165, "ChildContent", (RenderFragment)(label => label.AddContent(166, Text(textKey))));
                th.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Static because it uses only its arguments. A null cssClass or dataLabel omits that
        /// attribute, which footer cells rely on. When present, MudTable shows DataLabel as the
        /// cell's caption in its narrow, stacked layout.
        /// </summary>
        private static void RenderCell(RenderTreeBuilder builder, string cssClass, string dataLabel, string text)
        {
            builder.OpenComponent<MudTd>(170);
            if (cssClass != null)
            {
                builder.AddAttribute(171, "Class", cssClass);
            }
            if (dataLabel != null)
            {
                builder.AddAttribute(172, "DataLabel", dataLabel);
            }
            builder.AddAttribute(173, "ChildContent", (RenderFragment)(cell => cell.AddContent(174, text)));
            builder.CloseComponent();
        }
    }
}
