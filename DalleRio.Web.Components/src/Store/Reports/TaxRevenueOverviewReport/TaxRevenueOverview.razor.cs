/*
 * Renders a tax revenue report page by building MudBlazor components in code, using the data and
 * state held by the base class: DataList, IsLoading, StartDate, EndDate, FilterRowCount,
 * StoreCultureInfo and the localizer L. With no rows and no load in progress, it shows only an
 * icon and a hint. Otherwise it shows a header with the title, the date range and three export
 * buttons, then either a spinner while loading or a table with one row per item and a footer of
 * totals. Small helpers return RenderFragments that nest inside each other to build the page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue.Tax;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport;

public class TaxRevenueOverview : TaxRevenueOverviewBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // An empty list returns here, before the header, export buttons and spinner are built, so
        // only the hint shows unless IsLoading is set.
        if (DataList.Count() == 0 && !IsLoading)
        {
            // The two branches use different sequence numbers, 0–3 here and 4–9 below, so the
            // renderer's diff treats the hint grid and the report grids as separate frames when
            // IsLoading or the data changes.
            builder.OpenComponent<MudGrid>(0);
            builder.AddAttribute(1, "Justify", Justify.SpaceAround);
            builder.AddAttribute(2, "Class", "mt-15 pa-3");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(grid =>
            {
                // Each fragment passed to AddContent renders as its own region, so its sequence
                // numbers can restart at 0 without clashing with the outer builder.
                grid.AddContent(0, CenteredItem(icon =>
                {
                    icon.OpenComponent<MudIcon>(0);
                    icon.AddAttribute(1, "Style", "font-size:3rem;");
                    icon.AddAttribute(2, "Icon", Icon.FileAlt.Solid);
                    icon.CloseComponent();
                }));
                grid.AddContent(1, CenteredItem(Text(Typo.h5, L["ReportGenerateTip"])));
            }));
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<MudGrid>(4);
        builder.AddAttribute(5, "Justify", Justify.SpaceBetween);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(grid =>
        {
            grid.AddContent(0, HalfItem(title =>
            {
                title.AddContent(0, Text(Typo.h5, L["DalleRio.Web.Components.Store.Reports.TaxRevenue.Overview"]));
                // StartDate and EndDate are passed as format arguments to the localized
                // description, so the resource string decides how the range is worded.
                title.AddContent(1, Text(Typo.subtitle2, L["DalleRio.Web.Components.Store.Reports.TaxRevenue.OverviewDescription", StartDate, EndDate]));
            }));
            grid.AddContent(1, HalfItem(actions =>
            {
                actions.OpenComponent<MudGrid>(0);
                actions.AddAttribute(1, "Justify", Justify.FlexEnd);
                actions.AddAttribute(2, "ChildContent", (RenderFragment)(row =>
                {
                    // Each export method is wrapped as a Func<Task> so that ExportButton can
                    // either bind it to a click or leave the button without a handler.
                    row.AddContent(0, PlainItem(ExportButton(() => ExportPdfAsync(), Icon.Print.Solid, "PrintReport")));
                    row.AddContent(1, PlainItem(ExportButton(() => ExportExcelAsync(), Icon.FileExcel.Solid, "ExportToExcel")));
                    row.AddContent(2, PlainItem(ExportButton(() => ExportCsvAsync(), Icon.FileCsv.Solid, "ExportToCSV")));
                }));
                actions.CloseComponent();
            }));
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudGrid>(7);
        builder.AddAttribute(8, "Justify", Justify.Center);
        builder.AddAttribute(9, "ChildContent", (RenderFragment)(grid =>
        {
            // The header grid above is already built, so during a load the title and export
            // buttons stay visible and only this grid swaps the table for the spinner.
            if (IsLoading)
            {
                grid.AddContent(0, CenteredItem(progress =>
                {
                    progress.OpenComponent<MudProgressCircular>(0);
                    progress.AddAttribute(1, "Color", Color.Primary);
                    progress.AddAttribute(2, "Size", Size.Large);
                    progress.AddAttribute(3, "Indeterminate", true);
                    progress.CloseComponent();
                }));
                return;
            }

            grid.OpenComponent<MudItem>(1);
            grid.AddAttribute(2, "md", 12);
            // The table is reached only when IsLoading is false and, because of the early return,
            // DataList has at least one item.
            grid.AddAttribute(3, "ChildContent", (RenderFragment)TaxTable);
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void TaxTable(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTable<TaxRevenueViewModel>>(0);
        builder.AddAttribute(1, "Items", DataList);
        builder.AddAttribute(2, "Dense", true);
        builder.AddAttribute(3, "Hover", true);
        // The table height fills the viewport minus the app bar, 86px per filter row and a fixed
        // 194px; for example, FilterRowCount 2 subtracts 172px + 194px.
        builder.AddAttribute(4, "Height", $"calc(100vh - var(--mud-appbar-height) - ({FilterRowCount} * 86px) - 194px)");
        builder.AddAttribute(5, "FixedHeader", true);
        builder.AddAttribute(6, "FixedFooter", true);
        // Five col elements match the five cells each header, row and footer adds.
        builder.AddAttribute(7, "ColGroup", (RenderFragment)(columns =>
            columns.AddMarkupContent(0, "<col>\n<col>\n<col>\n<col>\n<col>")));
        builder.AddAttribute(8, "HeaderContent", (RenderFragment)(header =>
        {
            // The first column has no title; its cells hold the row number.
            header.AddContent(0, HeaderCell(null, false));
            header.AddContent(1, HeaderCell(L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverview.Column.Category"], false));
            header.AddContent(2, HeaderCell(L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverview.Column.Revenue"], true));
            header.AddContent(3, HeaderCell(L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverview.Column.TotalAmount"], true));
            header.AddContent(4, HeaderCell(L["DalleRio.Web.Components.Store.Reports.TaxRevenueOverview.Column.Tax"], true));
        }));
        builder.AddAttribute(9, "RowTemplate", (RenderFragment<TaxRevenueViewModel>)(item => row =>
        {
            // The row number is the item's 1-based position found by IndexOf, so the third item in
            // DataList shows 3.
            row.AddContent(0, Cell(DataList.IndexOf(item) + 1, false));
            row.AddContent(1, Cell(item.Category, false));
            row.AddContent(2, Cell(CultureInfoExtensions.Currency(item.Revenue, StoreCultureInfo), true));
            row.AddContent(3, Cell(CultureInfoExtensions.Currency(item.TotalAmount, StoreCultureInfo), true));
            row.AddContent(4, Cell(CultureInfoExtensions.Currency(item.Tax, StoreCultureInfo), true));
        }));
        builder.AddAttribute(10, "FooterContent", (RenderFragment)(footer =>
        {
            footer.AddContent(0, Cell(null, false));
            footer.AddContent(1, Cell(L["Total"].Value, false));
            // The totals are summed over all of DataList on every render and formatted as currency
            // with the store's culture, like the row cells.
            footer.AddContent(2, Cell(CultureInfoExtensions.Currency(DataList.Sum(x => x.Revenue), StoreCultureInfo), true));
            footer.AddContent(3, Cell(CultureInfoExtensions.Currency(DataList.Sum(x => x.TotalAmount), StoreCultureInfo), true));
            footer.AddContent(4, Cell(CultureInfoExtensions.Currency(DataList.Sum(x => x.Tax), StoreCultureInfo), true));
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// IsEnabledReportsExport is checked on every render; a permitted user gets a clickable button,
    /// and anyone else gets the same button with no click handler, wrapped in a tooltip that shows
    /// the localized not-authorized text.
    /// </summary>
    private RenderFragment ExportButton(Func<Task> export, string icon, string textKey) => builder =>
    {
        if (IsEnabledReportsExport())
        {
            // EventCallback.Factory.Create with this as receiver lets the component re-render
            // after the export task completes.
            builder.AddContent(0, Button(EventCallback.Factory.Create(this, export), icon, textKey));
            return;
        }

        builder.OpenComponent<MudTooltip>(1);
        builder.AddAttribute(2, "Text", L["DalleRio.Common.Text.NotAuthorized"].Value);
        builder.AddAttribute(3, "ChildContent", Button(null, icon, textKey));
        builder.CloseComponent();
    };

    /// <summary>
    /// A null onClick omits the OnClick attribute and sets CanClick to false, so the disabled
    /// button from ExportButton cannot be triggered.
    /// </summary>
    private RenderFragment Button(EventCallback? onClick, string icon, string textKey) => builder =>
    {
        builder.OpenComponent<OneClickButton>(0);
        if (onClick.HasValue)
        {
            builder.AddAttribute(1, "OnClick", onClick.Value);
        }
        builder.AddAttribute(2, "CanClick", onClick.HasValue);
        builder.AddAttribute(3, "Variant", Variant.Outlined);
        builder.AddAttribute(4, "Size", Size.Medium);
        builder.AddAttribute(5, "Class", "pa-3");
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudIcon>(0);
            content.AddAttribute(1, "Class", "mr-2");
            content.AddAttribute(2, "Icon", icon);
            content.CloseComponent();
            // The space keeps the icon apart from the localized label; the icon's mr-2 class adds
            // a margin as well.
            content.AddContent(3, " ");
            content.AddContent(4, L[textKey].Value);
        }));
        builder.CloseComponent();
    };

    /// <summary>
    /// Text and the layout helpers below are static because they use only their arguments, not
    /// component state.
    /// </summary>
    private static RenderFragment Text(Typo typo, string text) => builder =>
    {
        builder.OpenComponent<MudText>(0);
        builder.AddAttribute(1, "Typo", typo);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
        builder.CloseComponent();
    };

    /// <summary>
    /// CenteredItem takes the full 12-column width and centers its content with flex classes.
    /// </summary>
    private static RenderFragment CenteredItem(RenderFragment content) => builder =>
    {
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "md", 12);
        builder.AddAttribute(2, "Class", "d-flex justify-center");
        builder.AddAttribute(3, "ChildContent", content);
        builder.CloseComponent();
    };

    /// <summary>
    /// HalfItem takes half the row from md up and the full width on sm and xs, so title and buttons
    /// stack on narrow screens.
    /// </summary>
    private static RenderFragment HalfItem(RenderFragment content) => builder =>
    {
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "md", 6);
        builder.AddAttribute(2, "sm", 12);
        builder.AddAttribute(3, "xs", 12);
        builder.AddAttribute(4, "ChildContent", content);
        builder.CloseComponent();
    };

    /// <summary>
    /// PlainItem sets no breakpoints, so the export buttons take their natural width inside the
    /// FlexEnd row.
    /// </summary>
    private static RenderFragment PlainItem(RenderFragment content) => builder =>
    {
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "ChildContent", content);
        builder.CloseComponent();
    };

    /// <summary>
    /// isNumber adds the TableCellNumber class to numeric columns; null text adds no ChildContent,
    /// which leaves an empty header cell, as used for the row-number column.
    /// </summary>
    private static RenderFragment HeaderCell(string? text, bool isNumber) => builder =>
    {
        builder.OpenComponent<MudTh>(0);
        if (isNumber)
        {
            builder.AddAttribute(1, "Class", "TableCellNumber");
        }
        if (text != null)
        {
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
        }
        builder.CloseComponent();
    };

    /// <summary>
    /// Cell takes an object, so the row number arrives as an int and the rest as strings;
    /// AddContent renders its string form, and a null value leaves the cell empty, as in the
    /// footer's first column.
    /// </summary>
    private static RenderFragment Cell(object? value, bool isNumber) => builder =>
    {
        builder.OpenComponent<MudTd>(0);
        if (isNumber)
        {
            builder.AddAttribute(1, "Class", "TableCellNumber");
        }
        if (value != null)
        {
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(0, value)));
        }
        builder.CloseComponent();
    };
}
