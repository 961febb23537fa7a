/*
 * Renders a payments report by building the Blazor render tree by hand with MudBlazor components,
 * reading FinancialDataList, IsLoading, FilterRowCount, StoreCultureInfo, the localizer L and the
 * export and click handlers from the base class. If there are no grouped orders it shows only an
 * empty-state tip. Otherwise it shows a header with export buttons and a provider table whose rows
 * expand into per-order sub-tables. Clicking a provider's arrow calls ChangeSelectedProvider, and
 * that provider's ShowSubDataTable picks the arrow icon and decides whether its order row renders.
 * The AmountColumns table drives the payment columns in the provider header, provider rows, footer
 * and order sub-tables, so all four stay aligned.
 */
using System;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;

using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

using Microsoft.Extensions.Localization;

using MudBlazor;

using DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;
using DalleRio.Application;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views.Orders;
using DalleRio.Application.Events;
using System.Linq;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Components.Store.Reports.PaymentsReport;

public class Payments : PaymentsBase
{
    /// <summary>
    /// Each entry pairs a key with a per-order amount selector. The key is both the localizer key
    /// for the column label and, for "Total", the marker that sets the initial descending sort.
    /// Array order is column order everywhere. The order sub-table's colspan of 7 matches the seven
    /// entries here.
    /// </summary>
    private static readonly (string Key, Func<FinancialDataOrderViewModel, decimal> Amount)[] AmountColumns =
    {
        ("Cash", x => x.TotalCash()),
        ("Bankcard", x => x.TotalBankcard()),
        ("Online", x => x.TotalOnline()),
        ("Invoice", x => x.TotalInvoice()),
        ("Coupon", x => x.TotalCoupon()),
        ("GiftCard", x => x.TotalGiftCard()),
        ("Total", x => x.TotalPayment()),
    };

    /// <summary>
    /// The empty check runs before IsLoading is consulted, so while the grouped list is empty only
    /// the empty-state tip renders, never the spinner.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (EnumerableExtensions.IsEmpty(FinancialDataList.GroupedFinancialDataOrders))
        {
            BuildEmptyReport(builder);
            return;
        }

        BuildReportHeader(builder);
        BuildReportContent(builder);
    }

    /// <summary>
    /// The sequence numbers passed to the builder are literal constants, because the Blazor diff
    /// matches frames by them; keep each call site's number fixed when editing.
    /// </summary>
    private void BuildEmptyReport(RenderTreeBuilder builder)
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
            // The tip text comes from BuildText, which resolves the key through the localizer.
            grid.AddAttribute(14, "ChildContent", (RenderFragment)(item => BuildText(item, Typo.h5, "ReportGenerateTip")));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The two halves are md=6 side by side on medium screens and stack full width (sm and xs 12)
    /// on smaller ones. The right half is a nested grid that pushes the buttons to the end.
    /// </summary>
    private void BuildReportHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(0);
        builder.AddAttribute(1, "Justify", Justify.SpaceBetween);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(3);
            grid.AddAttribute(4, "md", 6);
            grid.AddAttribute(5, "sm", 12);
            grid.AddAttribute(6, "xs", 12);
            grid.AddAttribute(7, "ChildContent", (RenderFragment)(item =>
            {
                BuildText(item, Typo.h3, "PaymentsOverview");
                BuildText(item, Typo.h6, "DalleRio.Web.Components.Store.Reports.PaymentsReport.PaymentsOverviewDescription");
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(8);
            grid.AddAttribute(9, "md", 6);
            grid.AddAttribute(10, "sm", 12);
            grid.AddAttribute(11, "xs", 12);
            grid.AddAttribute(12, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudGrid>(13);
                item.AddAttribute(14, "Justify", Justify.FlexEnd);
                item.AddAttribute(15, "ChildContent", (RenderFragment)(buttons =>
                {
                    // Each export method is wrapped as a Func<Task>, so BuildExportButton can bind
                    // it to OnClick and use null to mean "not allowed".
                    BuildExportItem(buttons, async () => await ExportPdfAsync(), Icon.Print.Solid, "PrintReport");
                    BuildExportItem(buttons, async () => await ExportExcelAsync(), Icon.FileExcel.Solid, "ExportToExcel");
                    BuildExportItem(buttons, async () => await ExportCsvAsync(), Icon.FileCsv.Solid, "ExportToCSV");
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Casting L[textKey] to string takes the localized text, so every label on this page goes
    /// through the same lookup.
    /// </summary>
    private void BuildText(RenderTreeBuilder builder, Typo typo, string textKey)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddAttribute(1, "Typo", typo);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(3, (string)L[textKey])));
        builder.CloseComponent();
    }

    /// <summary>
    /// IsEnabledReportsExport is evaluated inside the fragment at render time. When it is false,
    /// the same button is rendered with a null action inside a tooltip that shows the
    /// not-authorized text, so the user still sees the option and why it is disabled.
    /// </summary>
    private void BuildExportItem(RenderTreeBuilder builder, Func<Task> export, string icon, string textKey)
    {
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(item =>
        {
            if (IsEnabledReportsExport())
            {
                BuildExportButton(item, export, icon, textKey);
                return;
            }

            item.OpenComponent<MudTooltip>(2);
            item.AddAttribute(3, "Text", (string)L["DalleRio.Common.Text.NotAuthorized"]);
            item.AddAttribute(4, "ChildContent", (RenderFragment)(tooltip => BuildExportButton(tooltip, null, icon, textKey)));
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// A null export adds no OnClick attribute and sets CanClick to false, which leaves the
    /// OneClickButton inert. A non-null export gets an EventCallback bound to this component.
    /// </summary>
    private void BuildExportButton(RenderTreeBuilder builder, Func<Task> export, string icon, string textKey)
    {
        builder.OpenComponent<OneClickButton>(0);
        if (export != null)
        {
            builder.AddAttribute(1, "OnClick", EventCallback.Factory.Create(this, export));
        }
        builder.AddAttribute(2, "CanClick", export != null);
        builder.AddAttribute(3, "Variant", Variant.Outlined);
        builder.AddAttribute(4, "Size", Size.Medium);
        builder.AddAttribute(5, "Class", "pa-3");
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudIcon>(7);
            content.AddAttribute(8, "Class", "mr-2");
            content.AddAttribute(9, "Icon", icon);
            content.CloseComponent();
            // The literal space separates the icon from the localized label.
            content.AddContent(10, " ");
            content.AddContent(11, (string)L[textKey]);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Only the content area switches to an indeterminate spinner while IsLoading is true, and the
    /// report header with its export buttons stays visible.
    /// </summary>
    private void BuildReportContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(0);
        builder.AddAttribute(1, "Justify", Justify.Center);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(grid =>
        {
            if (IsLoading)
            {
                grid.OpenComponent<MudItem>(3);
                grid.AddAttribute(4, "md", 12);
                grid.AddAttribute(5, "Class", "d-flex justify-center");
                grid.AddAttribute(6, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudProgressCircular>(7);
                    item.AddAttribute(8, "Color", Color.Primary);
                    item.AddAttribute(9, "Size", Size.Large);
                    item.AddAttribute(10, "Indeterminate", true);
                    item.CloseComponent();
                }));
                grid.CloseComponent();
                return;
            }

            grid.OpenComponent<MudItem>(11);
            grid.AddAttribute(12, "md", 12);
            grid.AddAttribute(13, "ChildContent", (RenderFragment)BuildProvidersTable);
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The table height subtracts the app bar, 86px per filter row and a fixed 194px from the
    /// viewport height. For example, FilterRowCount 2 gives 100vh minus the app bar minus 172px
    /// minus 194px. RowTemplate and ChildRowContent both receive each provider group; the child
    /// content adds a row only for expanded groups.
    /// </summary>
    private void BuildProvidersTable(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTable<FinancialGroupedDataViewModel>>(0);
        builder.AddAttribute(1, "Items", FinancialDataList.GroupedFinancialDataOrders);
        builder.AddAttribute(2, "Bordered", true);
        builder.AddAttribute(3, "FixedHeader", true);
        builder.AddAttribute(4, "Height", $"calc(100vh - var(--mud-appbar-height) - ({FilterRowCount} * 86px) - 194px)");
        builder.AddAttribute(5, "FixedFooter", true);
        builder.AddAttribute(6, "Hover", true);
        builder.AddAttribute(7, "ColGroup", (RenderFragment)(colGroup =>
            colGroup.AddMarkupContent(8, "<col style=\"width: 60px;\"><col><col><col><col><col><col><col><col>")));
        builder.AddAttribute(9, "HeaderContent", (RenderFragment)BuildProvidersHeader);
        builder.AddAttribute(10, "RowTemplate", (RenderFragment<FinancialGroupedDataViewModel>)(financialData => row => BuildProviderRow(row, financialData)));
        builder.AddAttribute(11, "ChildRowContent", (RenderFragment<FinancialGroupedDataViewModel>)(financialData => row => BuildOrdersRow(row, financialData)));
        builder.AddAttribute(12, "FooterContent", (RenderFragment)BuildProvidersFooter);
        builder.CloseComponent();
    }

    /// <summary>
    /// The leading empty header cell sits over the expand-arrow column. Sort keys are lambdas over
    /// the group, so MudTable recomputes the order count or column sum whenever it sorts.
    /// </summary>
    private void BuildProvidersHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTh>(0);
        builder.CloseComponent();

        BuildSortHeader(builder, "Provider", x => x.ProviderName, false);
        BuildSortHeader(builder, "Orders", x => x.FinancialDataOrders.Count(), true);
        foreach (var column in AmountColumns)
        {
            // The foreach variable is a fresh copy each iteration, so each sort lambda sums its
            // own column. The "Total" column starts descending, which lists providers with the
            // largest total payment first.
            BuildSortHeader(builder, column.Key, x => x.FinancialDataOrders.Sum(column.Amount), true,
                column.Key == "Total" ? SortDirection.Descending : SortDirection.None);
        }
    }

    /// <summary>
    /// isNumber adds the TableCellNumber class. InitialDirection is set only when a direction was
    /// asked for, leaving other labels unsorted until clicked.
    /// </summary>
    private void BuildSortHeader(RenderTreeBuilder builder, string textKey, Func<FinancialGroupedDataViewModel, object> sortBy, bool isNumber, SortDirection initialDirection = SortDirection.None)
    {
        builder.OpenComponent<MudTh>(0);
        if (isNumber)
        {
            builder.AddAttribute(1, "Class", "TableCellNumber");
        }
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(th =>
        {
            th.OpenComponent<MudTableSortLabel<FinancialGroupedDataViewModel>>(3);
            if (initialDirection != SortDirection.None)
            {
                th.AddAttribute(4, "InitialDirection", initialDirection);
            }
            th.AddAttribute(5, "SortBy", sortBy);
            th.AddAttribute(6, "ChildContent", (RenderFragment)(label => label.AddContent(7, (string)L[textKey])));
            th.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The first cell is a MudTh holding the expand toggle. Its icon points down when the group's
    /// sub-table is shown and right when it is hidden. The remaining cells are the provider name,
    /// the order count and one currency-formatted sum per amount column.
    /// </summary>
    private void BuildProviderRow(RenderTreeBuilder builder, FinancialGroupedDataViewModel financialData)
    {
        builder.OpenComponent<MudTh>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<MudIconButton>(2);
            cell.AddAttribute(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChangeSelectedProvider(financialData)));
            cell.AddAttribute(4, "Icon", financialData.ShowSubDataTable ? Icon.AngleDown.Solid : Icon.AngleRight.Solid);
            cell.AddAttribute(5, "Size", Size.Small);
            cell.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(6);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(cell => cell.AddContent(8, financialData.ProviderName)));
        builder.CloseComponent();

        BuildNumberCell(builder, financialData.FinancialDataOrders.Count());
        foreach (var column in AmountColumns)
        {
            BuildAmountCell(builder, financialData.FinancialDataOrders.Sum(column.Amount));
        }
    }

    /// <summary>
    /// Returning without output for a collapsed group means MudTable adds no child row for it.
    /// </summary>
    private void BuildOrdersRow(RenderTreeBuilder builder, FinancialGroupedDataViewModel financialData)
    {
        if (!financialData.ShowSubDataTable)
        {
            return;
        }

        builder.OpenComponent<MudTr>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(row =>
        {
            // The empty cell spans the arrow, provider and orders columns, and the next cell spans
            // the seven amount columns, so the nested order table sits under the payment totals.
            row.AddMarkupContent(2, "<td colspan=\"3\"></td>");
            row.OpenElement(3, "td");
            row.AddAttribute(4, "colspan", "7");
            row.OpenComponent<MudTable<FinancialDataOrderViewModel>>(5);
            row.AddAttribute(6, "Items", financialData.FinancialDataOrders);
            row.AddAttribute(7, "Bordered", true);
            row.AddAttribute(8, "FixedHeader", true);
            row.AddAttribute(9, "Height", "375px");
            // Clicks on an order row go to RowClicked with the clicked row's data in
            // TableRowClickEventArgs.
            row.AddAttribute(10, "OnRowClick", EventCallback.Factory.Create<TableRowClickEventArgs<FinancialDataOrderViewModel>>(this, RowClicked));
            row.AddAttribute(11, "HeaderContent", (RenderFragment)BuildOrdersHeader);
            row.AddAttribute(12, "RowTemplate", (RenderFragment<FinancialDataOrderViewModel>)(order => orderRow => BuildOrderRow(orderRow, order)));
            row.CloseComponent();
            row.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The headers are the receipt number, a combined Date/Time label, then the amount columns
    /// labeled with the same keys as the provider table.
    /// </summary>
    private void BuildOrdersHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTh>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(th => th.AddContent(2, (string)L["OrderReceiptNumber"])));
        builder.CloseComponent();

        builder.OpenComponent<MudTh>(3);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(th =>
        {
            th.AddContent(5, (string)L["Date"]);
            th.AddContent(6, "/");
            th.AddContent(7, (string)L["Time"]);
        }));
        builder.CloseComponent();

        foreach (var column in AmountColumns)
        {
            builder.OpenComponent<MudTh>(8);
            builder.AddAttribute(9, "Class", "TableCellNumber");
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(th => th.AddContent(11, (string)L[column.Key])));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Cancelled orders get the Error color in every cell, and their ticket number is wrapped in a
    /// tooltip. The view model is cast to Order to read DisplayTicketNumber and CreatedAt; for
    /// example, DisplayTicketNumber 42 gives "#42".
    /// </summary>
    private void BuildOrderRow(RenderTreeBuilder builder, FinancialDataOrderViewModel order)
    {
        var isCancelled = order.Status == ExternalOrderStatusTypes.Cancelled;
        var color = isCancelled ? Color.Error : Color.Default;
        var ticketNumber = "#" + ((Order)order).DisplayTicketNumber;

        builder.OpenComponent<MudTd>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(cell =>
        {
            if (isCancelled)
            {
                cell.OpenComponent<MudTooltip>(2);
                cell.AddAttribute(3, "Text", (string)L["OrderCancelledToolTip"]);
                cell.AddAttribute(4, "ChildContent", (RenderFragment)(tooltip => BuildOrderText(tooltip, color, ticketNumber)));
                cell.CloseComponent();
                return;
            }

            BuildOrderText(cell, color, ticketNumber);
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(5);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(cell =>
            BuildOrderText(cell, color, ((Order)order).CreatedAt.ToLocalTime().ToString(StoreCultureInfo))));
        builder.CloseComponent();

        foreach (var column in AmountColumns)
        {
            builder.OpenComponent<MudTd>(7);
            builder.AddAttribute(8, "Class", "TableCellNumber");
            builder.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                BuildOrderText(cell, color, CultureInfoExtensions.Currency(column.Amount(order), StoreCultureInfo))));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// text is taken as object so both preformatted strings and other values go through the same
    /// AddContent call.
    /// </summary>
    private static void BuildOrderText(RenderTreeBuilder builder, Color color, object text)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddAttribute(1, "Typo", Typo.inherit);
        builder.AddAttribute(2, "Color", color);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content => content.AddContent(4, text)));
        builder.CloseComponent();
    }

    /// <summary>
    /// The footer mirrors the header: an empty cell under the arrow column, a "Total" label, the
    /// order count summed across groups, then each amount column summed over all groups. For
    /// example, groups of 3 and 5 orders show 8.
    /// </summary>
    private void BuildProvidersFooter(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTd>(0);
        builder.CloseComponent();

        builder.OpenComponent<MudTd>(1);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(cell => cell.AddContent(3, (string)L["Total"])));
        builder.CloseComponent();

        var groups = FinancialDataList.GroupedFinancialDataOrders;
        BuildNumberCell(builder, groups.Sum(x => x.FinancialDataOrders.Count()));
        foreach (var column in AmountColumns)
        {
            BuildAmountCell(builder, groups.Sum(i => i.FinancialDataOrders.Sum(column.Amount)));
        }
    }

    /// <summary>
    /// Amounts are formatted as currency in the store's culture before they reach the cell, so the
    /// cell receives display text rather than a decimal.
    /// </summary>
    private void BuildAmountCell(RenderTreeBuilder builder, decimal amount)
    {
        BuildNumberCell(builder, CultureInfoExtensions.Currency(amount, StoreCultureInfo));
    }

    /// <summary>
    /// The value is used for both raw counts and formatted currency strings, and the
    /// TableCellNumber class styles them alike.
    /// </summary>
    private static void BuildNumberCell(RenderTreeBuilder builder, object value)
    {
        builder.OpenComponent<MudTd>(0);
        builder.AddAttribute(1, "Class", "TableCellNumber");
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(cell => cell.AddContent(3, value)));
        builder.CloseComponent();
    }
}
