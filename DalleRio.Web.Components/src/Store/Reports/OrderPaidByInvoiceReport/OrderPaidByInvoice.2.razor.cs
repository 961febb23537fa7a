/*
 * Builds an invoice-paid orders report directly into a Blazor render tree from MudBlazor
 * components. BuildRenderTree shows an empty-state prompt when DataList has no entries, and
 * otherwise an overview with export buttons above the report table. The table has one row per
 * order with an expander button that shows a nested detail table, and a footer that totals the
 * three money columns across DataList. DataList, the localizer L, the dates, IsLoading,
 * StoreCultureInfo, FilterRowCount, the export methods and the permission check are inherited.
 * Each helper opens a region keyed by the caller's sequence number, so it can number its own
 * frames from 0 without colliding with its siblings.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Domain.Models.Views.Reports.OrderPaidByInvoiceModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using AppIcon = DalleRio.Application.Client.Icon;

namespace DalleRio.Web.Components.Store.Reports.OrderPaidByInvoiceReport;

public class OrderPaidByInvoice : OrderPaidByInvoiceBase
{
    /// <summary>
    /// Report-specific localization keys are this prefix plus a short key, so "Overview" is looked
    /// up as the prefix followed by "Overview". Direct L lookups such as "Total",
    /// "ReportGenerateTip" and the export button keys do not use it.
    /// </summary>
    private const string ReportKeyPrefix = "DalleRio.Web.Components.Store.Reports.OrderPaidByInvoice.";
    /// <summary>
    /// Applied to the header, row and footer cells of the three money columns, so each of those
    /// columns gets the same class in every part of the table.
    /// </summary>
    private const string NumberCellClass = "TableCellNumber";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Count() enumerates DataList. When it is empty, neither the overview, the export buttons
        // nor the loading spinner are rendered, because the IsLoading check lives inside
        // RenderReport.
        if (DataList.Count() == 0)
        {
            RenderEmptyState(builder);
            return;
        }

        RenderOverview(builder);
        RenderReport(builder);
    }

    /// <summary>
    /// Prepends ReportKeyPrefix and returns the localized text as a string.
    /// </summary>
    private string ReportText(string key) => L[ReportKeyPrefix + key];

    private void RenderEmptyState(RenderTreeBuilder builder)
    {
        // The top-level sequence numbers are 0–3 here, 10–12 in RenderOverview and 20–22 in
        // RenderReport, so the empty branch and the report branch never share frame numbers in
        // this builder.
        builder.OpenComponent<MudGrid>(0);
        builder.AddAttribute(1, "Justify", Justify.SpaceAround);
        builder.AddAttribute(2, "Class", "mt-15 pa-3");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(grid =>
        {
            RenderCenteredItem(grid, 0, iconItem =>
            {
                iconItem.OpenComponent<MudIcon>(0);
                iconItem.AddAttribute(1, "Style", "font-size:3rem;");
                iconItem.AddAttribute(2, "Icon", AppIcon.FileAlt.Solid);
                iconItem.CloseComponent();
            });
            RenderCenteredItem(grid, 1, tipItem => RenderText(tipItem, 0, Typo.h6, L["ReportGenerateTip"]));
        }));
        builder.CloseComponent();
    }

    private void RenderOverview(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(10);
        builder.AddAttribute(11, "Justify", Justify.SpaceBetween);
        builder.AddAttribute(12, "ChildContent", (RenderFragment)(grid =>
        {
            RenderHalfWidthItem(grid, 0, description =>
            {
                RenderText(description, 0, Typo.h6, ReportText("Overview"));
                // StartDate and EndDate are passed as format arguments to the localized
                // description string.
                RenderText(description, 1, Typo.body1, L[ReportKeyPrefix + "OverviewDescription", StartDate, EndDate]);
            });
            RenderHalfWidthItem(grid, 1, actions =>
            {
                actions.OpenComponent<MudGrid>(0);
                actions.AddAttribute(1, "Justify", Justify.FlexEnd);
                actions.AddAttribute(2, "ChildContent", (RenderFragment)(buttons =>
                {
                    // Each export method is wrapped as a Func<Task> and given its own region
                    // sequence (0, 1, 2).
                    RenderExportButton(buttons, 0, async () => await ExportPdfAsync(), AppIcon.Print.Solid, "PrintReport");
                    RenderExportButton(buttons, 1, async () => await ExportExcelAsync(), AppIcon.FileExcel.Solid, "ExportToExcel");
                    RenderExportButton(buttons, 2, async () => await ExportCsvAsync(), AppIcon.FileCsv.Solid, "ExportToCSV");
                }));
                actions.CloseComponent();
            });
        }));
        builder.CloseComponent();
    }

    private void RenderReport(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(20);
        builder.AddAttribute(21, "Justify", Justify.Center);
        builder.AddAttribute(22, "ChildContent", (RenderFragment)(grid =>
        {
            // While loading, the spinner takes the table's place. This return leaves only the
            // grid's child-content lambda, not BuildRenderTree.
            if (IsLoading)
            {
                RenderCenteredItem(grid, 0, loading =>
                {
                    loading.OpenComponent<MudProgressCircular>(0);
                    loading.AddAttribute(1, "Color", Color.Primary);
                    loading.AddAttribute(2, "Size", Size.Large);
                    loading.AddAttribute(3, "Indeterminate", true);
                    loading.CloseComponent();
                });
                return;
            }

            // Uses sequences 1–3, so the table branch stays distinct from the spinner branch at 0.
            grid.OpenComponent<MudItem>(1);
            grid.AddAttribute(2, "md", 12);
            grid.AddAttribute(3, "ChildContent", (RenderFragment)RenderOrdersTable);
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderOrdersTable(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTable<OrderPaidByInvoiceModel>>(0);
        builder.AddAttribute(1, "Items", DataList);
        builder.AddAttribute(2, "Hover", true);
        builder.AddAttribute(3, "Dense", true);
        // The height reserves 86px per filter row plus 194px below the app bar. For example, with
        // FilterRowCount = 2 it subtracts 172px + 194px = 366px, and the table scrolls within what
        // remains of the viewport.
        builder.AddAttribute(4, "Height", $"calc(100vh - var(--mud-appbar-height) - ({FilterRowCount} * 86px) - 194px)");
        builder.AddAttribute(5, "FixedHeader", true);
        builder.AddAttribute(6, "FixedFooter", true);
        // The first column is fixed at 60px for the expander button.
        builder.AddAttribute(7, "ColGroup", (RenderFragment)(colGroup =>
            colGroup.AddMarkupContent(0, "<col style=\"width: 60px;\">\n<col>\n<col>\n<col>\n<col>\n<col>")));
        builder.AddAttribute(8, "HeaderContent", (RenderFragment)RenderOrdersHeader);
        // MudTable calls RowTemplate for each item, then ChildRowContent for the same item, which
        // places a detail row directly under its order.
        builder.AddAttribute(9, "RowTemplate", (RenderFragment<OrderPaidByInvoiceModel>)(item => row => RenderOrderRow(row, item)));
        builder.AddAttribute(10, "ChildRowContent", (RenderFragment<OrderPaidByInvoiceModel>)(item => row => RenderOrderDetails(row, item)));
        builder.AddAttribute(11, "FooterContent", (RenderFragment)RenderOrdersFooter);
        builder.CloseComponent();
    }

    private void RenderOrdersHeader(RenderTreeBuilder builder)
    {
        // This empty header sits above the expander column, so the seven sortable headers line up
        // with the seven data cells that follow it.
        builder.OpenComponent<MudTh>(0);
        builder.CloseComponent();
        RenderSortableHeader(builder, 1, x => x.CustomerName, "Column.CustomerName", null);
        RenderSortableHeader(builder, 2, x => x.CompanyName, "Column.CompanyName", null);
        RenderSortableHeader(builder, 3, x => x.OrderAddress, "Column.OrderAddress", null);
        RenderSortableHeader(builder, 4, x => x.TotalTax, "Column.TotalTax", NumberCellClass);
        RenderSortableHeader(builder, 5, x => x.OrderAmount, "Column.OrderAmount", NumberCellClass);
        RenderSortableHeader(builder, 6, x => x.PaidByInvoice, "Column.PaidByInvoice", NumberCellClass);
        RenderSortableHeader(builder, 7, x => x.Email, "Column.Email", null);
    }

    private void RenderOrderRow(RenderTreeBuilder builder, OrderPaidByInvoiceModel item)
    {
        // The expander is a MudTh rather than a MudTd. Clicking it calls ChangeSelectedProvider
        // with this order. The icon follows ShowSubDataTable: AngleDown when the flag is true,
        // AngleRight when it is false.
        builder.OpenComponent<MudTh>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<MudIconButton>(0);
            cell.AddAttribute(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { ChangeSelectedProvider(item); }));
            cell.AddAttribute(2, "Icon", item.ShowSubDataTable ? AppIcon.AngleDown.Solid : AppIcon.AngleRight.Solid);
            cell.AddAttribute(3, "Size", Size.Small);
            cell.CloseComponent();
        }));
        builder.CloseComponent();
        // Sequences start at 2 because 0 and 1 belong to the expander cell above.
        RenderCell(builder, 2, null, item.CustomerName);
        RenderCell(builder, 3, null, item.CompanyName);
        RenderCell(builder, 4, null, item.OrderAddress);
        // Money values are formatted by CultureInfoExtensions.Currency with the store's culture
        // rather than the current thread's culture.
        RenderCell(builder, 5, NumberCellClass, CultureInfoExtensions.Currency(item.TotalTax, StoreCultureInfo));
        RenderCell(builder, 6, NumberCellClass, CultureInfoExtensions.Currency(item.OrderAmount, StoreCultureInfo));
        RenderCell(builder, 7, NumberCellClass, CultureInfoExtensions.Currency(item.PaidByInvoice, StoreCultureInfo));
        RenderCell(builder, 8, null, item.Email);
    }

    private void RenderOrderDetails(RenderTreeBuilder builder, OrderPaidByInvoiceModel item)
    {
        // ChildRowContent is invoked for every item, so an order whose ShowSubDataTable is false
        // produces no frames here.
        if (!item.ShowSubDataTable)
        {
            return;
        }

        builder.OpenComponent<MudTr>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(row =>
        {
            // An empty cell spans the first two columns, and the nested table sits in a cell
            // spanning the next four.
            row.AddMarkupContent(0, "<td colspan=\"2\"></td>");
            row.OpenElement(1, "td");
            row.AddAttribute(2, "colspan", "4");
            row.OpenComponent<MudTable<OrderPaidByInvoiceDetailModel>>(3);
            row.AddAttribute(4, "Items", item.Details);
            row.AddAttribute(5, "Hover", true);
            row.AddAttribute(6, "Dense", true);
            // The nested table has a fixed 375px height, independent of the viewport-based height
            // of the outer table.
            row.AddAttribute(7, "Height", "375px");
            row.AddAttribute(8, "HeaderContent", (RenderFragment)RenderDetailsHeader);
            row.AddAttribute(9, "RowTemplate", (RenderFragment<OrderPaidByInvoiceDetailModel>)(detail => detailRow => RenderDetailRow(detailRow, detail)));
            row.CloseComponent();
            row.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The detail headers are plain MudTh cells with no sort labels, so the nested table cannot be
    /// sorted.
    /// </summary>
    private void RenderDetailsHeader(RenderTreeBuilder builder)
    {
        RenderHeaderCell(builder, 0, ReportText("Column.OrderNumber"));
        RenderHeaderCell(builder, 1, ReportText("Column.OrderCompleteDate"));
        RenderHeaderCell(builder, 2, ReportText("Column.Tax"));
        RenderHeaderCell(builder, 3, ReportText("Column.OrderAmount"));
        RenderHeaderCell(builder, 4, ReportText("Column.PaidByInvoice"));
    }

    private void RenderDetailRow(RenderTreeBuilder builder, OrderPaidByInvoiceDetailModel detail)
    {
        // Detail values go through RenderHeaderCell, so they render in MudTh cells and are passed
        // as objects without string conversion. ToLocalTime converts the completion time using the
        // time zone of the process doing the render.
        RenderHeaderCell(builder, 0, detail.DisplayTicketNumber);
        RenderHeaderCell(builder, 1, detail.OrderCompleteDate.ToLocalTime());
        RenderHeaderCell(builder, 2, CultureInfoExtensions.Currency(detail.Tax, StoreCultureInfo));
        RenderHeaderCell(builder, 3, CultureInfoExtensions.Currency(detail.OrderAmount, StoreCultureInfo));
        RenderHeaderCell(builder, 4, CultureInfoExtensions.Currency(detail.PaidByInvoice, StoreCultureInfo));
    }

    /// <summary>
    /// Produces eight cells to match the eight header cells. "Total" sits under the customer
    /// column, and the sums sit under the tax, amount and invoice columns. The sums cover the whole
    /// DataList regardless of table sorting; for example, tax values of 1.50 and 2.25 give a footer
    /// of 3.75 in store currency.
    /// </summary>
    private void RenderOrdersFooter(RenderTreeBuilder builder)
    {
        RenderCell(builder, 0, null, null);
        RenderCell(builder, 1, null, L["Total"]);
        RenderCell(builder, 2, null, null);
        RenderCell(builder, 3, null, null);
        RenderCell(builder, 4, NumberCellClass, CultureInfoExtensions.Currency(DataList.Sum(x => x.TotalTax), StoreCultureInfo));
        RenderCell(builder, 5, NumberCellClass, CultureInfoExtensions.Currency(DataList.Sum(x => x.OrderAmount), StoreCultureInfo));
        RenderCell(builder, 6, NumberCellClass, CultureInfoExtensions.Currency(DataList.Sum(x => x.PaidByInvoice), StoreCultureInfo));
        RenderCell(builder, 7, null, null);
    }

    /// <summary>
    /// When cssClass is null the Class attribute is skipped, but sequence 2 stays fixed, so the
    /// frame numbering does not shift between columns with and without a class. The sortBy selector
    /// is handed to MudTableSortLabel, which sorts the rows by the returned value.
    /// </summary>
    private void RenderSortableHeader(RenderTreeBuilder builder, int sequence, Func<OrderPaidByInvoiceModel, object> sortBy, string columnKey, string? cssClass)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudTh>(0);
        if (cssClass != null)
        {
            builder.AddAttribute(1, "Class", cssClass);
        }
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(header =>
        {
            header.OpenComponent<MudTableSortLabel<OrderPaidByInvoiceModel>>(0);
            header.AddAttribute(1, "SortBy", sortBy);
            header.AddAttribute(2, "ChildContent", (RenderFragment)(label => label.AddContent(0, ReportText(columnKey))));
            header.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// A null text adds no ChildContent at all, which is how the footer renders its blank cells.
    /// </summary>
    private static void RenderCell(RenderTreeBuilder builder, int sequence, string? cssClass, string? text)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudTd>(0);
        if (cssClass != null)
        {
            builder.AddAttribute(1, "Class", cssClass);
        }
        if (text != null)
        {
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(cell => cell.AddContent(0, text)));
        }
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Takes object so that dates and other non-string values reach AddContent unchanged.
    /// </summary>
    private static void RenderHeaderCell(RenderTreeBuilder builder, int sequence, object? content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudTh>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(cell => cell.AddContent(0, content)));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Sequence 0 holds the enabled button and sequence 1 the tooltip-wrapped one, keeping the two
    /// permission branches distinct for diffing.
    /// </summary>
    private void RenderExportButton(RenderTreeBuilder builder, int sequence, Func<Task> export, string icon, string textKey)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(item =>
        {
            if (IsEnabledReportsExport())
            {
                // Binding the callback to this component makes Blazor re-render it after the
                // export task finishes.
                RenderOneClickButton(item, 0, EventCallback.Factory.Create(this, export), true, icon, textKey);
                return;
            }

            // Without export permission, the button is rendered with CanClick false and no
            // callback, inside a tooltip that shows the not-authorized text.
            item.OpenComponent<MudTooltip>(1);
            item.AddAttribute(2, "Text", (string)L["DalleRio.Common.Text.NotAuthorized"]);
            item.AddAttribute(3, "ChildContent", (RenderFragment)(tooltip => RenderOneClickButton(tooltip, 0, null, false, icon, textKey)));
            item.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    private void RenderOneClickButton(RenderTreeBuilder builder, int sequence, EventCallback? onClick, bool canClick, string icon, string textKey)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<OneClickButton>(0);
        // OnClick is added only when a callback is supplied. The unauthorized path passes null, so
        // the button gets no click handler.
        if (onClick.HasValue)
        {
            builder.AddAttribute(1, "OnClick", onClick.Value);
        }
        builder.AddAttribute(2, "CanClick", canClick);
        builder.AddAttribute(3, "Variant", Variant.Outlined);
        builder.AddAttribute(4, "Size", Size.Medium);
        builder.AddAttribute(5, "Class", "pa-3");
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudIcon>(0);
            content.AddAttribute(1, "Class", "mr-2");
            content.AddAttribute(2, "Icon", icon);
            content.CloseComponent();
            // A literal space separates the icon from the localized label, in addition to the
            // icon's mr-2 margin.
            content.AddContent(3, " ");
            content.AddContent(4, (string)L[textKey]);
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Full width at md (12 of 12 columns), with flex classes centering the content horizontally.
    /// </summary>
    private static void RenderCenteredItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "md", 12);
        builder.AddAttribute(2, "Class", "d-flex justify-center");
        builder.AddAttribute(3, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Half width at md and up, full width at sm and xs, so the two overview halves stack on narrow
    /// screens.
    /// </summary>
    private static void RenderHalfWidthItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "md", 6);
        builder.AddAttribute(2, "sm", 12);
        builder.AddAttribute(3, "xs", 12);
        builder.AddAttribute(4, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Wraps a string in a MudText of the given typography inside its own region.
    /// </summary>
    private static void RenderText(RenderTreeBuilder builder, int sequence, Typo typo, string text)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudText>(0);
        builder.AddAttribute(1, "Typo", typo);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
        builder.CloseComponent();
        builder.CloseRegion();
    }
}
