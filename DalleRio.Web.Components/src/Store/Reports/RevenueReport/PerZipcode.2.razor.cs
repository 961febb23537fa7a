/*
 * Renders a per-zipcode revenue report by building the Blazor render tree directly in code. The
 * data, loading flag, chart state, export actions and localizer all come from PerZipcodeBase.
 * BuildRenderTree either shows a placeholder or composes a header with export buttons, then a
 * scrollable panel with a chart and a table. The helper methods each write one reusable piece
 * (text, button, select item, sort label) into whatever child builder they receive. Chart and
 * table read the same base state on every render, so changes to the selections or the list show up
 * on the next render.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ApexCharts;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Components.Store.Reports.CommonServices;
using DalleRio.Web.Domain.Models.Views.Reports;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

#endregion

namespace DalleRio.Web.Components.Store.Reports.RevenueReport;

public class PerZipcode : PerZipcodeBase
{
    #region Methods: Protected

    /// <summary>
    /// Chooses between two layouts. An empty list gets a centered icon and hint. Anything else gets
    /// the title and export header followed by the content panel. The empty check runs before
    /// IsLoading is looked at, so while the list is empty the spinner is never shown.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // The early return after this placeholder means no header, export buttons, chart or table
        // exist until the list has at least one entry.
        if (PerZipcodeDataModelList.IsEmpty())
        {
            // Sequence numbers here (0–14) and in the full layout (20–56) use separate ranges on
            // the same builder, so Blazor's diff can tell the two branches apart when the list
            // goes from empty to filled.
            __builder.OpenComponent<MudGrid>(0);
            __builder.AddAttribute(1, "Justify", Justify.SpaceAround);
            __builder.AddAttribute(2, "Class", "mt-15 pa-3");
            __builder.AddAttribute(3, "ChildContent", (RenderFragment)(emptyGrid =>
            {
                emptyGrid.OpenComponent<MudItem>(4);
                emptyGrid.AddAttribute(5, "md", 12);
                emptyGrid.AddAttribute(6, "Class", "d-flex justify-center");
                emptyGrid.AddAttribute(7, "ChildContent", (RenderFragment)(iconItem =>
                {
                    iconItem.OpenComponent<MudIcon>(8);
                    iconItem.AddAttribute(9, "Style", "font-size:3rem;");
                    iconItem.AddAttribute(10, "Icon", DalleRio.Application.Client.Icon.FileAlt.Solid);
                    iconItem.CloseComponent();
                }));
                emptyGrid.CloseComponent();

                emptyGrid.OpenComponent<MudItem>(11);
                emptyGrid.AddAttribute(12, "md", 12);
                emptyGrid.AddAttribute(13, "Class", "d-flex justify-center");
                emptyGrid.AddAttribute(14, "ChildContent", (RenderFragment)(textItem =>
                    RenderText(textItem, Typo.h5, "ReportGenerateTip")));
                emptyGrid.CloseComponent();
            }));
            __builder.CloseComponent();
            return;
        }

        // Header row: on md screens the title and buttons each take half the width (6 of 12
        // columns), and on sm/xs each takes the full width, so they stack.
        __builder.OpenComponent<MudGrid>(20);
        __builder.AddAttribute(21, "Justify", Justify.SpaceBetween);
        __builder.AddAttribute(22, "ChildContent", (RenderFragment)(headerGrid =>
        {
            headerGrid.OpenComponent<MudItem>(23);
            headerGrid.AddAttribute(24, "md", 6);
            headerGrid.AddAttribute(25, "sm", 12);
            headerGrid.AddAttribute(26, "xs", 12);
            headerGrid.AddAttribute(27, "ChildContent", (RenderFragment)(titleItem =>
            {
                RenderText(titleItem, Typo.h3, "DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.PerZipcodeOverview");
                RenderText(titleItem, Typo.h6, "DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.PerZipcodeOverviewDescription");
            }));
            headerGrid.CloseComponent();

            headerGrid.OpenComponent<MudItem>(28);
            headerGrid.AddAttribute(29, "md", 6);
            headerGrid.AddAttribute(30, "sm", 12);
            headerGrid.AddAttribute(31, "xs", 12);
            headerGrid.AddAttribute(32, "ChildContent", (RenderFragment)(buttonsItem =>
            {
                // A nested grid justified to FlexEnd pushes the three export buttons to the right
                // edge of their half.
                buttonsItem.OpenComponent<MudGrid>(33);
                buttonsItem.AddAttribute(34, "Justify", Justify.FlexEnd);
                buttonsItem.AddAttribute(35, "ChildContent", (RenderFragment)(buttonsGrid =>
                {
                    buttonsGrid.OpenComponent<MudItem>(36);
                    buttonsGrid.AddAttribute(37, "ChildContent", (RenderFragment)(item =>
                        RenderExportButton(item, ExportPdfAsync, DalleRio.Application.Client.Icon.Print.Solid, "PrintReport")));
                    buttonsGrid.CloseComponent();

                    buttonsGrid.OpenComponent<MudItem>(38);
                    buttonsGrid.AddAttribute(39, "ChildContent", (RenderFragment)(item =>
                        RenderExportButton(item, ExportExcelAsync, DalleRio.Application.Client.Icon.FileExcel.Solid, "ExportToExcel")));
                    buttonsGrid.CloseComponent();

                    buttonsGrid.OpenComponent<MudItem>(40);
                    buttonsGrid.AddAttribute(41, "ChildContent", (RenderFragment)(item =>
                        RenderExportButton(item, ExportCsvAsync, DalleRio.Application.Client.Icon.FileCsv.Solid, "ExportToCSV")));
                    buttonsGrid.CloseComponent();
                }));
                buttonsItem.CloseComponent();
            }));
            headerGrid.CloseComponent();
        }));
        __builder.CloseComponent();

        __builder.OpenComponent<MudPaper>(50);
        __builder.AddAttribute(51, "Class", "pa-5");
        __builder.AddAttribute(52, "Width", "100%");
        // The panel height is tied to the viewport minus the app bar and a 30px margin.
        // Overflow-y:auto makes the panel scroll instead of growing with the table.
        __builder.AddAttribute(53, "Height", "calc(70vh - var(--mud-appbar-height) - 30px)");
        __builder.AddAttribute(54, "Style", "overflow-y:auto;");
        __builder.AddAttribute(55, "Elevation", 0);
        __builder.AddAttribute(56, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudGrid>(57);
            paper.AddAttribute(58, "Justify", Justify.FlexStart);
            paper.AddAttribute(59, "ChildContent", (RenderFragment)(contentGrid =>
            {
                // While loading, only the spinner is drawn, and the return skips the chart and
                // table. The containing grid and paper stay in place, so the layout does not jump.
                if (IsLoading)
                {
                    contentGrid.OpenComponent<MudItem>(60);
                    contentGrid.AddAttribute(61, "md", 12);
                    contentGrid.AddAttribute(62, "Class", "d-flex justify-center");
                    contentGrid.AddAttribute(63, "ChildContent", (RenderFragment)(loadingItem =>
                    {
                        loadingItem.OpenComponent<MudProgressCircular>(64);
                        loadingItem.AddAttribute(65, "Color", Color.Primary);
                        loadingItem.AddAttribute(66, "Size", Size.Large);
                        loadingItem.AddAttribute(67, "Indeterminate", true);
                        loadingItem.CloseComponent();
                    }));
                    contentGrid.CloseComponent();
                    return;
                }

                contentGrid.OpenComponent<MudItem>(70);
                // The chart item spans 4 of 12 columns on md screens. The table item below spans
                // the full 12, so the table always starts on its own row under the chart.
                contentGrid.AddAttribute(71, "md", 4);
                contentGrid.AddAttribute(72, "Class", "chart-div");
                contentGrid.AddAttribute(73, "ChildContent", (RenderFragment)RenderChart);
                contentGrid.CloseComponent();

                contentGrid.OpenComponent<MudItem>(74);
                contentGrid.AddAttribute(75, "md", 12);
                contentGrid.AddAttribute(76, "ChildContent", (RenderFragment)RenderTable);
                contentGrid.CloseComponent();
            }));
            paper.CloseComponent();
        }));
        __builder.CloseComponent();
    }

    #endregion

    #region Methods: Private

    /// <summary>
    /// Shared by title, description and hint texts. The key is resolved through L at render time,
    /// so a key with no translation shows whatever L returns for it.
    /// </summary>
    private void RenderText(RenderTreeBuilder builder, Typo typo, string key)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddAttribute(1, "Typo", typo);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(3, (string)L[key])));
        builder.CloseComponent();
    }

    /// <summary>
    /// Both branches render identical content through RenderButtonContent, so authorized and
    /// unauthorized users see the same label and icon. Only the click behaviour and the tooltip
    /// differ.
    /// </summary>
    private void RenderExportButton(RenderTreeBuilder builder, Func<Task> export, string icon, string textKey)
    {
        if (IsEnabledReportsExport())
        {
            builder.OpenComponent<OneClickButton>(0);
            // The lambda awaits the export task, so the EventCallback completes only when the
            // export does. Exceptions from the export surface through the callback.
            builder.AddAttribute(1, "OnClick", EventCallback.Factory.Create(this, async (object e) => { await export(); }));
            builder.AddAttribute(2, "CanClick", true);
            builder.AddAttribute(3, "Variant", Variant.Outlined);
            builder.AddAttribute(4, "Size", Size.Medium);
            builder.AddAttribute(5, "Class", "pa-3");
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(content => RenderButtonContent(content, icon, textKey)));
            builder.CloseComponent();
            return;
        }

        // Unauthorized path: the button has CanClick false and no OnClick at all. The tooltip
        // wrapper carries the localized not-authorized message shown on hover.
        builder.OpenComponent<MudTooltip>(10);
        builder.AddAttribute(11, "Text", (string)L["DalleRio.Common.Text.NotAuthorized"]);
        builder.AddAttribute(12, "ChildContent", (RenderFragment)(tooltip =>
        {
            tooltip.OpenComponent<OneClickButton>(13);
            tooltip.AddAttribute(14, "CanClick", false);
            tooltip.AddAttribute(15, "Variant", Variant.Outlined);
            tooltip.AddAttribute(16, "Size", Size.Medium);
            tooltip.AddAttribute(17, "Class", "pa-3");
            tooltip.AddAttribute(18, "ChildContent", (RenderFragment)(content => RenderButtonContent(content, icon, textKey)));
            tooltip.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Writes the icon, a single space and the localized caption as siblings in the button's
    /// content. The mr-2 class adds spacing between icon and text.
    /// </summary>
    private void RenderButtonContent(RenderTreeBuilder builder, string icon, string textKey)
    {
        builder.OpenComponent<MudIcon>(0);
        builder.AddAttribute(1, "Class", "mr-2");
        builder.AddAttribute(2, "Icon", icon);
        builder.CloseComponent();
        builder.AddContent(3, " ");
        builder.AddContent(4, (string)L[textKey]);
    }

    /// <summary>
    /// Builds the chart toolbar (series type, value type, expand button) above the chart itself.
    /// The selects use Value plus ValueChanged instead of two-way binding syntax, so each change
    /// just assigns the base property and lets the component re-render.
    /// </summary>
    private void RenderChart(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddAttribute(1, "Row", true);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenComponent<MudSelect<SeriesType>>(3);
            stack.AddAttribute(4, "Label", (string)L["DalleRio.Web.Components.Store.Reports.SelectGraph"]);
            stack.AddAttribute(5, "Class", "mb-1");
            stack.AddAttribute(6, "Value", SelectedChartType);
            // Changing the series type updates SelectedChartType. On the next render that value
            // flows into the SeriesType attribute of the point series below.
            stack.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<SeriesType>(this, value => SelectedChartType = value));
            stack.AddAttribute(8, "ChildContent", (RenderFragment)(select =>
            {
                RenderSelectItem(select, SeriesType.Line, "DalleRio.Web.Components.Store.Reports.SeriesType.Line");
                RenderSelectItem(select, SeriesType.Bar, "DalleRio.Web.Components.Store.Reports.SeriesType.Bar");
                RenderSelectItem(select, SeriesType.Pie, "DalleRio.Web.Components.Store.Reports.SeriesType.Pie");
            }));
            stack.CloseComponent();

            stack.OpenComponent<MudSelect<ChartValueType>>(9);
            stack.AddAttribute(10, "Label", (string)L["DalleRio.Web.Components.Store.Reports.SelectData"]);
            stack.AddAttribute(11, "Class", "mb-1");
            stack.AddAttribute(12, "Value", SelectedChartValueType);
            // Only SelectedChartValueType is set here. Whatever this choice changes in the chart
            // has to come through ChartModels on the base.
            stack.AddAttribute(13, "ValueChanged", EventCallback.Factory.Create<ChartValueType>(this, value => SelectedChartValueType = value));
            stack.AddAttribute(14, "ChildContent", (RenderFragment)(select =>
            {
                RenderSelectItem(select, ChartValueType.Revenue, "DalleRio.Web.Components.Store.Reports.RevenueReport.ChartValueType.Revenue");
                RenderSelectItem(select, ChartValueType.OrderCount, "DalleRio.Web.Components.Store.Reports.RevenueReport.ChartValueType.OrderCount");
            }));
            stack.CloseComponent();

            stack.OpenComponent<MudIconButton>(15);
            // The expand button hands off to OpenGraphOnDialog, which is awaited inside the
            // callback.
            stack.AddAttribute(16, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async e => { await OpenGraphOnDialog(); }));
            stack.AddAttribute(17, "Icon", DalleRio.Application.Client.Icon.Expand.Solid);
            stack.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<ApexChart<ChartModel>>(20);
        builder.AddAttribute(21, "ChildContent", (RenderFragment)(apexChart =>
        {
            apexChart.OpenComponent<ApexPointSeries<ChartModel>>(22);
            // ChartModels is passed as is. The series groups items by XValue and reduces each
            // group with YAggregate.
            apexChart.AddAttribute(23, "Items", ChartModels);
            apexChart.AddAttribute(24, "XValue", new Func<ChartModel, object>(e => e.Label));
            // Each label's group is summed over InputData and then converted with Convert.ToInt32,
            // so the plotted value is a whole number. A sum outside the Int32 range makes
            // Convert.ToInt32 throw during rendering.
            apexChart.AddAttribute(25, "YAggregate", new Func<IEnumerable<ChartModel>, decimal?>(e => Convert.ToInt32(e.Sum(x => x.InputData))));
            apexChart.AddAttribute(26, "SeriesType", SelectedChartType);
            apexChart.CloseComponent();
        }));
        // The reference capture must follow the component's attributes and precede CloseComponent.
        // The chart field is only assigned after the component has rendered, so it is unset during
        // the first BuildRenderTree pass.
        builder.AddComponentReferenceCapture(27, value => chart = (ApexChart<ChartModel>)value);
        builder.CloseComponent();
    }

    /// <summary>
    /// Generic so the same helper serves both SeriesType and ChartValueType selects. TValue must
    /// match the MudSelect's type parameter, or the item will not bind to that select.
    /// </summary>
    private void RenderSelectItem<TValue>(RenderTreeBuilder builder, TValue value, string textKey)
    {
        builder.OpenComponent<MudSelectItem<TValue>>(0);
        builder.AddAttribute(1, "Value", value);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(item => item.AddContent(3, (string)L[textKey])));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders the full list in a dense, hoverable table with a fixed header and footer. The footer
    /// totals are computed from PerZipcodeDataModelList itself rather than from the table's
    /// displayed rows.
    /// </summary>
    private void RenderTable(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTable<PerZipcodeDataModel>>(0);
        builder.AddAttribute(1, "Items", PerZipcodeDataModelList);
        builder.AddAttribute(2, "Dense", true);
        builder.AddAttribute(3, "Hover", true);
        // Height reserves 86px per filter row plus 194px of chrome. For example, FilterRowCount =
        // 2 gives calc(100vh - appbar - (2 * 86px) - 194px), which takes 366px off the viewport
        // height besides the app bar.
        builder.AddAttribute(4, "Height", $"calc(100vh - var(--mud-appbar-height) - ({FilterRowCount} * 86px) - 194px)");
        builder.AddAttribute(5, "FixedHeader", true);
        builder.AddAttribute(6, "FixedFooter", true);
        builder.AddAttribute(7, "ColGroup", (RenderFragment)(colGroup =>
            colGroup.AddMarkupContent(8, "<col style=\"width: 60px;\">\n<col>\n<col>\n<col>\n<col>\n<col>")));
        builder.AddAttribute(9, "HeaderContent", (RenderFragment)(header =>
        {
            header.OpenComponent<MudTh>(10);
            header.AddAttribute(11, "Style", "width:150px");
            header.AddAttribute(12, "ChildContent", (RenderFragment)(th =>
                RenderSortLabel(th, x => x.Zipcode, "DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ZipcodeArea")));
            header.CloseComponent();

            header.OpenComponent<MudTh>(13);
            header.AddAttribute(14, "Class", "TableCellNumber");
            header.AddAttribute(15, "ChildContent", (RenderFragment)(th =>
                RenderSortLabel(th, x => x.Revenue, "DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.Revenue")));
            header.CloseComponent();

            header.OpenComponent<MudTh>(16);
            header.AddAttribute(17, "Class", "TableCellNumber");
            header.AddAttribute(18, "ChildContent", (RenderFragment)(th =>
                RenderSortLabel(th, x => x.PercentageOfRevenue, "DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.PercentageOfRevenue")));
            header.CloseComponent();

            header.OpenComponent<MudTh>(19);
            header.AddAttribute(20, "Class", "TableCellNumber");
            header.AddAttribute(21, "ChildContent", (RenderFragment)(th =>
                RenderSortLabel(th, x => x.Amount, "DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.Orders")));
            header.CloseComponent();
        }));
        // RowTemplate is a RenderFragment<PerZipcodeDataModel>, so context is the current row. The
        // DataLabel strings are fixed English text used by MudTable as cell captions in its
        // stacked small-screen layout, and they are not localized.
        builder.AddAttribute(22, "RowTemplate", (RenderFragment<PerZipcodeDataModel>)(context => row =>
        {
            row.OpenComponent<MudTd>(23);
            row.AddAttribute(24, "DataLabel", "Zipcode");
            row.AddAttribute(25, "ChildContent", (RenderFragment)(td => td.AddContent(26, context.Zipcode)));
            row.CloseComponent();

            row.OpenComponent<MudTd>(27);
            row.AddAttribute(28, "Class", "TableCellNumber");
            row.AddAttribute(29, "DataLabel", "Revenue");
            // Revenue is formatted with the store's culture via the Currency extension, so the
            // symbol and separators follow StoreCultureInfo rather than the browser's culture.
            row.AddAttribute(30, "ChildContent", (RenderFragment)(td => td.AddContent(31, context.Revenue.Currency(StoreCultureInfo))));
            row.CloseComponent();

            row.OpenComponent<MudTd>(32);
            row.AddAttribute(33, "Class", "TableCellNumber");
            row.AddAttribute(34, "DataLabel", "Percentage of revenue");
            row.AddAttribute(35, "ChildContent", (RenderFragment)(td =>
            {
                // The "0.##" format keeps at most two decimals and drops trailing zeros: 12.5
                // shows as "12.5", 40 as "40", 33.333 as "33.33". The percent sign is appended as
                // separate content.
                td.AddContent(36, context.PercentageOfRevenue.ToString("0.##"));
                td.AddContent(37, "%");
            }));
            row.CloseComponent();

            row.OpenComponent<MudTd>(38);
            row.AddAttribute(39, "Class", "TableCellNumber");
            row.AddAttribute(40, "DataLabel", "Orders");
            row.AddAttribute(41, "ChildContent", (RenderFragment)(td => td.AddContent(42, context.Amount)));
            row.CloseComponent();
        }));
        builder.AddAttribute(43, "FooterContent", (RenderFragment)(footer =>
        {
            footer.OpenComponent<MudTd>(44);
            // The first footer cell holds the localized "Total" label under the zipcode column,
            // keeping the three sums aligned with their data columns.
            footer.AddAttribute(45, "ChildContent", (RenderFragment)(td => td.AddContent(46, (string)L["Total"])));
            footer.CloseComponent();

            footer.OpenComponent<MudTd>(47);
            footer.AddAttribute(48, "Class", "TableCellNumber");
            footer.AddAttribute(49, "ChildContent", (RenderFragment)(td =>
                td.AddContent(50, PerZipcodeDataModelList.Sum(x => x.Revenue).Currency(StoreCultureInfo))));
            footer.CloseComponent();

            footer.OpenComponent<MudTd>(51);
            footer.AddAttribute(52, "Class", "TableCellNumber");
            footer.AddAttribute(53, "ChildContent", (RenderFragment)(td =>
            {
                // Raw percentages are summed before formatting, so rounding happens once. Three
                // rows of 33.333 sum to 99.999, which "0.##" shows as "100", while the rows
                // themselves each show "33.33".
                td.AddContent(54, PerZipcodeDataModelList.Sum(x => x.PercentageOfRevenue).ToString("0.##"));
                td.AddContent(55, "%");
            }));
            footer.CloseComponent();

            footer.OpenComponent<MudTd>(56);
            footer.AddAttribute(57, "Class", "TableCellNumber");
            footer.AddAttribute(58, "ChildContent", (RenderFragment)(td =>
                td.AddContent(59, PerZipcodeDataModelList.Sum(x => x.Amount))));
            footer.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps a localized header caption in a sort label bound to the given key selector. It is used
    /// for every header column of the table.
    /// </summary>
    private void RenderSortLabel(RenderTreeBuilder builder, Func<PerZipcodeDataModel, object> sortBy, string textKey)
    {
        builder.OpenComponent<MudTableSortLabel<PerZipcodeDataModel>>(0);
        builder.AddAttribute(1, "SortBy", sortBy);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(label => label.AddContent(3, (string)L[textKey])));
        builder.CloseComponent();
    }

    #endregion
}
