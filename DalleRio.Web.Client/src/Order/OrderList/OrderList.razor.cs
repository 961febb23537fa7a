/*
 * Renders the order list page as a MudBlazor data grid built directly with RenderTreeBuilder calls
 * instead of Razor markup. BuildRenderTree sets up the grid and hands its toolbar, columns and
 * per-row child content to private builder methods. Those methods use three small fragment
 * factories (HeaderWithToolTip, TextCell, MenuItemContent) so that headers, plain cells and menu
 * entries share one pattern. Rows come from the inherited FilteredOrders. Row clicks, status,
 * print, menu, filter and date changes go back to inherited handlers through EventCallbacks bound
 * to this component, so each handler is followed by a re-render. The grid and date picker
 * references are captured while rendering, and the picker's own action buttons later call into the
 * captured picker.
 */
using System;
using System.Linq;
using DalleRio.Application.Authorization;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Services;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Client.Pages.Order.OrderList.FilterModal;
using DalleRio.Web.Components;
using DalleRio.Web.Components.Icons;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Resources.StoreFilters;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using Icon = DalleRio.Application.Client.Icon;

namespace DalleRio.Web.Client.Pages.Order.OrderList
{
    /// <summary>
    /// Only rendering lives here; FilteredOrders, L, StoreId, the store settings and every action
    /// handler used below are inherited from OrderListBase.
    /// </summary>
    public class OrderList : OrderListBase
    {
        /// <summary>
        /// SVG path markup handed to MudIcon as its Icon value, which MudIcon renders as inline SVG
        /// content; the remarks banner shows it on both sides.
        /// </summary>
        private const string ArrowUpwardIcon = "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M4 12l1.41 1.41L11 7.83V20h2V7.83l5.58 5.59L20 12l-8-8-8 8z\"/>";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The style block is written as raw markup ahead of the grid. Its first rule hides any
            // table row that contains an element with class hidden-child-content-row, which is how
            // BuildChildRow collapses a child row that has nothing to show. The second rule
            // removes padding from MudAlert messages inside dense-alert, the class the countdown
            // cells use.
            builder.AddMarkupContent(0, "<style>\n    .mud-table-row:has(.hidden-child-content-row) {\n        display: none;\n    }\n\n    .dense-alert .mud-alert-message {\n        padding: 0 !important;\n    }\n</style>\n\n");
            // Sequence numbers here are fixed per source position, as Blazor's diffing expects.
            // Nested RenderFragment lambdas start again from 0 because each fragment writes its
            // own frame range. A new attribute needs a new number that is unique within the same
            // builder.
            builder.OpenComponent<MudDataGrid<ExternalOrderListViewModel>>(1);
            builder.AddAttribute(2, "Items", FilteredOrders);
            // A click anywhere on a row opens the same detail modal as the first action-menu
            // entry, keyed by both the internal and the external order id.
            builder.AddAttribute(3, "RowClick", EventCallback.Factory.Create<DataGridRowClickEventArgs<ExternalOrderListViewModel>>(this, e => ShowOrderDetailModal(e.Item.OrderId, e.Item.ExternalOrderId)));
            builder.AddAttribute(4, "Loading", LoadingIndicatorSettings.IsLoading);
            builder.AddAttribute(5, "Class", "dallerio-table");
            builder.AddAttribute(6, "RowClass", "dallerio-standart-table-row");
            // On touch screens the grid keeps its narrow, stacked layout up to the larger Lg
            // breakpoint instead of switching only below Sm.
            builder.AddAttribute(7, "Breakpoint", IsTouchScreen ? Breakpoint.Lg : Breakpoint.Sm);
            builder.AddAttribute(8, "ShowColumnOptions", true);
            builder.AddAttribute(9, "Bordered", true);
            builder.AddAttribute(10, "FixedHeader", true);
            builder.AddAttribute(11, "Virtualize", true);
            builder.AddAttribute(12, "Hideable", true);
            builder.AddAttribute(13, "Striped", true);
            builder.AddAttribute(14, "Dense", true);
            builder.AddAttribute(15, "Hover", true);
            builder.AddAttribute(16, "ShowMenuIcon", true);
            builder.AddAttribute(17, "id", _gridId);
            builder.AddAttribute(18, "ColumnsPanelReordering", true);
            // The toolbar, empty-state text, columns and child rows are passed as render
            // fragments; method groups are cast to RenderFragment so the grid calls them whenever
            // it renders those regions.
            builder.AddAttribute(19, "ToolBarContent", (RenderFragment)BuildToolBar);
            builder.AddAttribute(20, "NoRecordsContent", (RenderFragment)(empty =>
            {
                // Shown only when FilteredOrders yields no rows, with localized text centred by
                // the mx-auto class.
                empty.OpenComponent<MudText>(0);
                empty.AddAttribute(1, "Class", "mx-auto my-5");
                empty.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(0, L["DalleRio.Web.Client.Pages.OrderList.OrderListFilterNoRecords"].Value)));
                empty.CloseComponent();
            }));
            builder.AddAttribute(21, "Columns", (RenderFragment)BuildColumns);
            // ChildRowContent is a RenderFragment<CellContext>: the outer lambda receives the row
            // context and returns the fragment that BuildChildRow fills for that item. Every row
            // therefore gets a child row, even when it ends up hidden.
            builder.AddAttribute(22, "ChildRowContent", (RenderFragment<CellContext<ExternalOrderListViewModel>>)(context => row => BuildChildRow(row, context.Item)));
            // The reference is assigned only after this render completes, so dataGrid is still
            // unset during the first pass through BuildRenderTree.
            builder.AddComponentReferenceCapture(23, value => dataGrid = (MudDataGrid<ExternalOrderListViewModel>)value);
            builder.CloseComponent();
        }

        /// <summary>
        /// The toolbar has content only when StoreId has a value; without one the MudGrid renders
        /// empty. With a store, the 12-column grid is split 10/2 at every listed breakpoint, with
        /// ten columns for the filter panel and two for the date picker.
        /// </summary>
        private void BuildToolBar(RenderTreeBuilder toolbar)
        {
            toolbar.OpenComponent<MudGrid>(0);
            toolbar.AddAttribute(1, "Spacing", 2);
            toolbar.AddAttribute(2, "Class", "dallerio-table-toolbar-mobile dallerio-table-toolbar-mobile-close align-center");
            toolbar.AddAttribute(3, "ChildContent", (RenderFragment)(grid =>
            {
                if (StoreId.HasValue)
                {
                    grid.OpenComponent<MudItem>(0);
                    grid.AddAttribute(1, "xs", 10);
                    grid.AddAttribute(2, "md", 10);
                    grid.AddAttribute(3, "lg", 10);
                    grid.AddAttribute(4, "ChildContent", (RenderFragment)(filterItem =>
                    {
                        // FilterPanel gets the current store filters, filter data and active
                        // filter, and reports apply, save, rename, delete and column-state resets
                        // back through callbacks created with this as receiver, so this component
                        // re-renders after each handler.
                        filterItem.OpenComponent<FilterPanel>(0);
                        filterItem.AddAttribute(1, "StoreId", StoreId.Value);
                        filterItem.AddAttribute(2, "FilterPageType", FilterPageType.OrderListPage);
                        filterItem.AddAttribute(3, "StoreFilters", StoreFilters);
                        filterItem.AddAttribute(4, "FilterDatas", FilterDatas);
                        filterItem.AddAttribute(5, "ActiveFilter", ActiveFilter);
                        filterItem.AddAttribute(6, "OnApplyDefaultFilterEvent", EventCallback.Factory.Create(this, OnApplyDefaultFilter));
                        filterItem.AddAttribute(7, "OnApplyFilterEvent", EventCallback.Factory.Create<StoreFilter>(this, OnApplyFilter));
                        filterItem.AddAttribute(8, "OnSaveFilterEvent", EventCallback.Factory.Create<StoreFilter>(this, SaveFilter));
                        filterItem.AddAttribute(9, "OnRenameFilterEvent", EventCallback.Factory.Create<StoreFilter>(this, RenameFilter));
                        filterItem.AddAttribute(10, "OnDeleteFilterEvent", EventCallback.Factory.Create<Guid>(this, DeleteFilter));
                        filterItem.AddAttribute(11, "OnClearColumnStateEvent", EventCallback.Factory.Create(this, ClearColumnState));
                        filterItem.CloseComponent();
                    }));
                    grid.CloseComponent();
                    // The second MudItem continues at sequence 5 because 0 to 4 were used by the
                    // first item in the same builder.
                    grid.OpenComponent<MudItem>(5);
                    grid.AddAttribute(6, "xs", 2);
                    grid.AddAttribute(7, "md", 2);
                    grid.AddAttribute(8, "lg", 2);
                    grid.AddAttribute(9, "ChildContent", (RenderFragment)BuildDateFilter);
                    grid.CloseComponent();
                }
            }));
            toolbar.CloseComponent();
        }

        /// <summary>
        /// The picker writes its selection straight into FilterDate and replaces the default picker
        /// actions with Clear, Close and Ok buttons that act on the captured picker instance.
        /// </summary>
        private void BuildDateFilter(RenderTreeBuilder dateItem)
        {
            dateItem.OpenComponent<MudDatePicker>(0);
            dateItem.AddAttribute(1, "Style", "margin-top:0");
            dateItem.AddAttribute(2, "Placeholder", L["DalleRio.Web.Client.Pages.OrderList.WatermarkFilterOrderListDateLabel"].Value);
            dateItem.AddAttribute(3, "AutoClose", true);
            dateItem.AddAttribute(4, "Clearable", true);
            dateItem.AddAttribute(5, "Margin", Margin.Dense);
            dateItem.AddAttribute(6, "Culture", StoreCultureInfo);
            dateItem.AddAttribute(7, "Date", FilterDate);
            // Setting FilterDate inside an EventCallback makes Blazor re-render this component
            // afterwards; clearing the picker sends null.
            dateItem.AddAttribute(8, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => { FilterDate = value; }));
            dateItem.AddAttribute(9, "PickerActions", (RenderFragment<MudPicker<DateTime?>>)(context => actions =>
            {
                actions.OpenComponent<MudButton>(0);
                actions.AddAttribute(1, "Class", "mr-auto align-self-start");
                // mudDatePicker is assigned by the reference capture below once the picker has
                // rendered. These buttons exist only while the picker is open, so by then the
                // field is set. Clear(true) clears the value and closes; Close(false) closes
                // without taking the highlighted date, and Close(true) commits it.
                actions.AddAttribute(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { mudDatePicker.Clear(true); }));
                actions.AddAttribute(3, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Clear")));
                actions.CloseComponent();
                actions.OpenComponent<MudButton>(4);
                actions.AddAttribute(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { mudDatePicker.Close(false); }));
                actions.AddAttribute(6, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Close")));
                actions.CloseComponent();
                actions.OpenComponent<MudButton>(7);
                actions.AddAttribute(8, "Color", Color.Primary);
                actions.AddAttribute(9, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { mudDatePicker.Close(true); }));
                actions.AddAttribute(10, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Ok")));
                actions.CloseComponent();
            }));
            dateItem.AddComponentReferenceCapture(10, value => mudDatePicker = (MudDatePicker)value);
            dateItem.CloseComponent();
        }

        /// <summary>
        /// Columns appear in the order they are declared. Each is a TemplateColumn with a
        /// HeaderClass that starts with state-, a localized title, sort settings and header and
        /// cell templates. Sequence numbers run on from 0 to 96 because every column shares this
        /// one builder.
        /// </summary>
        private void BuildColumns(RenderTreeBuilder columns)
        {
            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(0);
            columns.AddAttribute(1, "HeaderClass", "state-OrderStatusLabel");
            columns.AddAttribute(2, "Title", L["DalleRio.Web.Client.Pages.OrderList.OrderStatusLabel"].Value);
            columns.AddAttribute(3, "Sortable", false);
            columns.AddAttribute(4, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.StatusToolTip", "DalleRio.Web.Client.Pages.OrderList.OrderStatusLabel"));
            columns.AddAttribute(5, "CellTemplate", (RenderFragment<CellContext<ExternalOrderListViewModel>>)(context => cell =>
            {
                cell.OpenComponent<MudTooltip>(0);
                // The tooltip text looks up the localized name of the status enum value. The
                // coloured left border comes from the order's sales area type, not from its
                // status, so orders in different areas have different border colours.
                cell.AddAttribute(1, "Text", $"Status: {L[EnumExtensions.GetFullyQualifiedName(context.Item.Status)]}");
                cell.AddAttribute(2, "RootStyle", "border-left:15px solid " + OrderCommonService.OrderStatusColorCode(context.Item.SalesAreaType) + "!important;height:100%!important;");
                cell.AddAttribute(3, "ChildContent", (RenderFragment)(tooltip =>
                {
                    tooltip.OpenComponent<OrderStatusIcons>(0);
                    tooltip.AddAttribute(1, "OrderStatusType", context.Item.Status);
                    tooltip.AddAttribute(2, "Style", "padding-left:4px;");
                    tooltip.CloseComponent();
                }));
                cell.CloseComponent();
            }));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(6);
            columns.AddAttribute(7, "Title", L["DalleRio.Web.Client.Pages.Order.OrderList.PromisedAt.Title"].Value);
            columns.AddAttribute(8, "HeaderClass", "state-PromisedAt TableCellNumber pr-0");
            columns.AddAttribute(9, "CellClass", "TableCellNumber");
            // The column sorts by the PromisedAt value itself.
            columns.AddAttribute(10, "SortBy", (Func<ExternalOrderListViewModel, object>)(x => x.PromisedAt));
            columns.AddAttribute(11, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.PromisedAtToolTip", "DalleRio.Web.Client.Pages.Order.OrderList.PromisedAt.Title"));
            columns.AddAttribute(12, "CellTemplate", (RenderFragment<CellContext<ExternalOrderListViewModel>>)(context => cell =>
            {
                cell.OpenComponent<MudText>(0);
                // Both the colour style and the displayed text are computed for each item by
                // inherited helpers on every render of the cell.
                cell.AddAttribute(1, "Style", OrderProgressBarColor(context.Item));
                cell.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(0, GetOrderPromisedAtColumnText(context.Item))));
                cell.CloseComponent();
            }));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(13);
            columns.AddAttribute(14, "Title", L["DalleRio.Web.Client.Pages.Order.OrderList.CountDownLabel"].Value);
            columns.AddAttribute(15, "HeaderClass", "state-CountDown TableCellNumber pr-0");
            columns.AddAttribute(16, "CellClass", "TableCellNumber");
            columns.AddAttribute(17, "Sortable", false);
            columns.AddAttribute(18, "HeaderStyle", "width:60px");
            columns.AddAttribute(19, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.CountDownTooltip", "DalleRio.Web.Client.Pages.Order.OrderList.CountDownLabel"));
            columns.AddAttribute(20, "CellTemplate", (RenderFragment<CellContext<ExternalOrderListViewModel>>)(context => cell =>
            {
                cell.OpenComponent<MudAlert>(0);
                cell.AddAttribute(1, "Severity", AcceptableCountDownColor(context.Item));
                cell.AddAttribute(2, "NoIcon", true);
                cell.AddAttribute(3, "Class", "dense-alert");
                cell.AddAttribute(4, "Variant", Variant.Filled);
                cell.AddAttribute(5, "ContentAlignment", HorizontalAlignment.End);
                // The countdown is the minutes between EndTime and the current UTC time, cut
                // toward zero by the int cast: 14.9 minutes shows 14, -0.5 shows 0 and -3.2 shows
                // -3, so overdue orders go negative. DateTime subtraction ignores Kind, so EndTime
                // is compared as UTC. The value is computed only when the grid re-renders.
                cell.AddAttribute(6, "ChildContent", (RenderFragment)(text => text.AddContent(0, (int)(context.Item.EndTime - DateTime.UtcNow).TotalMinutes)));
                cell.CloseComponent();
            }));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(21);
            columns.AddAttribute(22, "HeaderClass", "state-CustomerName");
            columns.AddAttribute(23, "Title", L["DalleRio.Web.Client.Pages.OrderList.CustomerName"].Value);
            // A null name is sorted as an empty string, so it sorts first in ascending order
            // instead of being compared as null. The same ?? "" guard is used for phone, street,
            // zip code, city, courier and source.
            columns.AddAttribute(24, "SortBy", (Func<ExternalOrderListViewModel, object>)(x => x.Name ?? ""));
            columns.AddAttribute(25, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.NameToolTip", "DalleRio.Web.Client.Pages.OrderList.CustomerName"));
            columns.AddAttribute(26, "CellTemplate", (RenderFragment<CellContext<ExternalOrderListViewModel>>)(context => cell =>
            {
                cell.OpenElement(0, "div");
                cell.AddAttribute(1, "class", "d-flex justify-space-between");
                cell.OpenComponent<MudText>(2);
                cell.AddAttribute(3, "ChildContent", (RenderFragment)(text => text.AddContent(0, context.Item.Name)));
                cell.CloseComponent();
                // New customers get an extra small icon after the name; the justify-space-between
                // flex container pushes it to the far edge of the cell.
                if (context.Item.IsNewCustomer)
                {
                    cell.OpenComponent<MudIcon>(4);
                    cell.AddAttribute(5, "Icon", "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><path d=\"M13,8c0-2.21-1.79-4-4-4S5,5.79,5,8s1.79,4,4,4S13,10.21,13,8z M15,10v2h3v3h2v-3h3v-2h-3V7h-2v3H15z M1,18v2h16v-2 c0-2.66-5.33-4-8-4S1,15.34,1,18z\"/></g>");
                    cell.AddAttribute(6, "Size", Size.Small);
                    cell.CloseComponent();
                }
                cell.CloseElement();
            }));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(27);
            columns.AddAttribute(28, "HeaderClass", "state-CustomerPhone");
            columns.AddAttribute(29, "Title", L["DalleRio.Web.Client.Pages.OrderList.CustomerPhone"].Value);
            columns.AddAttribute(30, "SortBy", (Func<ExternalOrderListViewModel, object>)(x => x.PhoneNumber ?? ""));
            columns.AddAttribute(31, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.PhoneNumberToolTip", "DalleRio.Web.Client.Pages.OrderList.CustomerPhone"));
            // TextCell wraps a string selector; a null phone number leaves the cell without text.
            columns.AddAttribute(32, "CellTemplate", TextCell(item => item.PhoneNumber));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(33);
            columns.AddAttribute(34, "HeaderClass", "state-CustomerStreet");
            columns.AddAttribute(35, "Title", L["DalleRio.Web.Client.Pages.OrderList.CustomerStreet"].Value);
            columns.AddAttribute(36, "SortBy", (Func<ExternalOrderListViewModel, object>)(x => x.Street ?? ""));
            columns.AddAttribute(37, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.StreetToolTip", "DalleRio.Web.Client.Pages.OrderList.CustomerStreet"));
            columns.AddAttribute(38, "CellTemplate", TextCell(item => item.Street));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(39);
            columns.AddAttribute(40, "HeaderClass", "state-CustomerZipCode");
            columns.AddAttribute(41, "Title", L["DalleRio.Web.Client.Pages.OrderList.CustomerZipCode"].Value);
            columns.AddAttribute(42, "SortBy", (Func<ExternalOrderListViewModel, object>)(x => x.ZipCode ?? ""));
            columns.AddAttribute(43, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.PostalCodeToolTip", "DalleRio.Web.Client.Pages.OrderList.CustomerZipCode"));
            columns.AddAttribute(44, "CellTemplate", TextCell(item => item.ZipCode));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(45);
            columns.AddAttribute(46, "HeaderClass", "state-CustomerCity");
            columns.AddAttribute(47, "Title", L["DalleRio.Web.Client.Pages.OrderList.CustomerCity"].Value);
            columns.AddAttribute(48, "SortBy", (Func<ExternalOrderListViewModel, object>)(x => x.City ?? ""));
            columns.AddAttribute(49, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.CityToolTip", "DalleRio.Web.Client.Pages.OrderList.CustomerCity"));
            columns.AddAttribute(50, "CellTemplate", TextCell(item => item.City));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(51);
            columns.AddAttribute(52, "Title", L["OrderAmount"].Value);
            columns.AddAttribute(53, "HeaderClass", "state-OrderAmount TableCellNumber  pr-0");
            columns.AddAttribute(54, "CellClass", "TableCellNumber");
            // As with PromisedAt, sorting uses the amount value itself.
            columns.AddAttribute(55, "SortBy", (Func<ExternalOrderListViewModel, object>)(x => x.Amount));
            columns.AddAttribute(56, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.TotalOrderAmountToolTip", "OrderAmount"));
            // Amounts are formatted as currency in the store's culture, while sorting still
            // compares the raw decimal.
            columns.AddAttribute(57, "CellTemplate", TextCell(item => CultureInfoExtensions.Currency(item.Amount, StoreCultureInfo)));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(58);
            columns.AddAttribute(59, "Title", L["DalleRio.Web.Client.Pages.OrderList.OrderDistance"].Value);
            columns.AddAttribute(60, "HeaderClass", "state-OrderDistance TableCellNumber  pr-0");
            columns.AddAttribute(61, "CellClass", "TableCellNumber");
            columns.AddAttribute(62, "SortBy", (Func<ExternalOrderListViewModel, object>)(x => x.Distance));
            columns.AddAttribute(63, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.DistanceToolTip", "DalleRio.Web.Client.Pages.OrderList.OrderDistance"));
            // Distance is divided by 1000 before it is formatted with two decimals in the store's
            // culture; a stored 2350 displays as 2.35. Sorting uses the undivided value, which
            // gives the same order.
            columns.AddAttribute(64, "CellTemplate", TextCell(item => CultureInfoExtensions.NumbersTwoDecimal(item.Distance / 1000m, StoreCultureInfo)));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(65);
            columns.AddAttribute(66, "HeaderClass", "state-Courier");
            columns.AddAttribute(67, "Title", L["DalleRio.Web.Client.Pages.OrderList.Courier"].Value);
            columns.AddAttribute(68, "SortBy", (Func<ExternalOrderListViewModel, object>)(x => x.CourierName ?? ""));
            columns.AddAttribute(69, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.OrderList.CourierDescription", "DalleRio.Web.Client.Pages.OrderList.Courier"));
            columns.AddAttribute(70, "CellTemplate", TextCell(item => item.CourierName));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(71);
            columns.AddAttribute(72, "HeaderClass", "state-OrderSource");
            columns.AddAttribute(73, "Title", L["DalleRio.Web.Client.Pages.OrderList.OrderSource"].Value);
            columns.AddAttribute(74, "SortBy", (Func<ExternalOrderListViewModel, object>)(x => x.SalesChannel ?? ""));
            columns.AddAttribute(75, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.OrderSourceToolTip", "DalleRio.Web.Client.Pages.OrderList.OrderSource"));
            columns.AddAttribute(76, "CellTemplate", (RenderFragment<CellContext<ExternalOrderListViewModel>>)(context => cell =>
            {
                cell.OpenComponent<DalleRio.Web.Components.Store.SourceImage.SourceImage>(0);
                // The source cell gets a logo file name resolved from the product line, plus the
                // sales channel, organisation, store and channel client identifier.
                // GetValueOrDefault avoids an exception when StoreId is unset, unlike the printer
                // button, which reads StoreId.Value.
                cell.AddAttribute(1, "ProviderIconLogoFileName", GetProviderIconLogoFileName(context.Item.ProductLineId));
                cell.AddAttribute(2, "SalesChannel", context.Item.SalesChannel);
                cell.AddAttribute(3, "OrganisationId", OrganisationId);
                cell.AddAttribute(4, "StoreId", StoreId.GetValueOrDefault());
                cell.AddAttribute(5, "SalesChannelIdentifier", context.Item.SalesChannelClientIdentifier);
                cell.CloseComponent();
            }));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(77);
            columns.AddAttribute(78, "HeaderClass", "state-OrderPaymentsLabel");
            columns.AddAttribute(79, "Title", L["DalleRio.Web.Client.Pages.OrderList.OrderPaymentsLabel"].Value);
            columns.AddAttribute(80, "Sortable", false);
            columns.AddAttribute(81, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.OrderPaymentToolTip", "DalleRio.Web.Client.Pages.OrderList.OrderPaymentsLabel"));
            // What the payment cell shows depends on both the amount and the payments, so
            // BuildPaymentCell builds it; the column is not sortable.
            columns.AddAttribute(82, "CellTemplate", (RenderFragment<CellContext<ExternalOrderListViewModel>>)(context => cell => BuildPaymentCell(cell, context.Item)));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(83);
            columns.AddAttribute(84, "Title", L["OrderReceiptNumber"].Value);
            columns.AddAttribute(85, "HeaderClass", "state-OrderReceiptNumber TableCellNumber pr-0");
            columns.AddAttribute(86, "CellClass", "TableCellNumber");
            columns.AddAttribute(87, "SortBy", (Func<ExternalOrderListViewModel, object>)(x => x.DisplayTicketNumber));
            columns.AddAttribute(88, "HeaderTemplate", HeaderWithToolTip("DalleRio.Web.Client.Pages.Order.OrderList.OrderReceiptNumberToolTip", "OrderReceiptNumber"));
            columns.AddAttribute(89, "CellTemplate", (RenderFragment<CellContext<ExternalOrderListViewModel>>)(context => cell => cell.AddContent(0, context.Item.DisplayTicketNumber)));
            columns.CloseComponent();

            columns.OpenComponent<TemplateColumn<ExternalOrderListViewModel>>(90);
            columns.AddAttribute(91, "HeaderClass", "state-Action");
            columns.AddAttribute(92, "Title", L["Action"].Value);
            // The action column can't be hidden from the column options or sorted, so the per-row
            // actions stay reachable. Its header is plain localized text without a tooltip.
            columns.AddAttribute(93, "Hideable", false);
            columns.AddAttribute(94, "Sortable", false);
            columns.AddAttribute(95, "HeaderTemplate", (RenderFragment<HeaderContext<ExternalOrderListViewModel>>)(context => header => header.AddContent(0, L["Action"].Value)));
            columns.AddAttribute(96, "CellTemplate", (RenderFragment<CellContext<ExternalOrderListViewModel>>)(context => cell => BuildActionCell(cell, context.Item)));
            columns.CloseComponent();
        }

        /// <summary>
        /// Three outcomes are possible. A paid order whose non-tip payments use more than one type
        /// gets a "Multiple" icon. A paid order with a single type gets that type's icon and
        /// localized name. Any other order gets an error-coloured no-payment icon. For example,
        /// payments of two different types plus a tip show Multiple, while two payments of the same
        /// type plus a tip show that type's icon.
        /// </summary>
        private void BuildPaymentCell(RenderTreeBuilder cell, ExternalOrderListViewModel item)
        {
            if (GetIsPaid(item.Payments, item.Amount))
            {
                // Tips are removed before types are counted, so a tip never turns a paid order
                // into Multiple. payments is a deferred query and is enumerated again for the
                // count and for the first type.
                var payments = item.Payments.Where(x => x.Type != DalleRio.Web.Domain.PaymentTypes.Tip);
                if (payments.GroupBy(x => x.Type).Count() > 1)
                {
                    cell.OpenComponent<MudTooltip>(0);
                    cell.AddAttribute(1, "Text", "Multiple");
                    cell.AddAttribute(2, "ChildContent", (RenderFragment)(tooltip =>
                    {
                        tooltip.OpenComponent<MudIcon>(0);
                        tooltip.AddAttribute(1, "Icon", Icon.SackDollarCircleCheck.Kit);
                        tooltip.CloseComponent();
                    }));
                    cell.CloseComponent();
                    return;
                }

                // If every payment was a tip, the filtered sequence is empty and FirstOrDefault
                // returns the default value of the payment type. That value is then localized and
                // drawn like any other type.
                var paymentType = payments.Select(x => x.Type).FirstOrDefault();
                // Each branch opens its tooltip at its own sequence number (0, 3, 6), so the diff
                // can tell the three variants apart when an order's payment state changes between
                // renders.
                cell.OpenComponent<MudTooltip>(3);
                cell.AddAttribute(4, "Text", L[EnumExtensions.GetFullyQualifiedName(paymentType)].Value);
                cell.AddAttribute(5, "ChildContent", (RenderFragment)(tooltip =>
                {
                    tooltip.OpenComponent<PaymentIcons>(0);
                    tooltip.AddAttribute(1, "PaymentType", paymentType);
                    tooltip.CloseComponent();
                }));
                cell.CloseComponent();
                return;
            }

            cell.OpenComponent<MudTooltip>(6);
            cell.AddAttribute(7, "Text", L["DalleRio.Web.Client.Pages.Order.NoPayment"].Value);
            cell.AddAttribute(8, "ChildContent", (RenderFragment)(tooltip =>
            {
                tooltip.OpenComponent<MudIcon>(0);
                tooltip.AddAttribute(1, "Icon", Icon.DollarSignCircleXmark.Kit);
                tooltip.AddAttribute(2, "Color", Color.Error);
                tooltip.CloseComponent();
            }));
            cell.CloseComponent();
        }

        /// <summary>
        /// Lays out three controls in one row for each order: a status-advance button, a printer
        /// button and a dropdown menu of further actions.
        /// </summary>
        private void BuildActionCell(RenderTreeBuilder cell, ExternalOrderListViewModel item)
        {
            cell.OpenComponent<MudStack>(0);
            cell.AddAttribute(1, "Row", true);
            cell.AddAttribute(2, "Spacing", 1);
            cell.AddAttribute(3, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudIconButton>(0);
                stack.AddAttribute(1, "Class", "mr-1");
                stack.AddAttribute(2, "Variant", Variant.Filled);
                stack.AddAttribute(3, "Icon", OrderCommonService.OrderStatusIconCode(item.Status, item.SalesAreaType));
                stack.AddAttribute(4, "Color", Color.Primary);
                // The status button is disabled while the store is terminating, or once the status
                // enum's numeric value exceeds 40, so this test depends on the underlying values
                // of that enum. A click passes the whole row item to SendStatus.
                stack.AddAttribute(5, "Disabled", IsStoreOnTerminating || (int)item.Status > 40);
                stack.AddAttribute(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => SendStatus(item)));
                stack.CloseComponent();

                stack.OpenComponent<MudIconButton>(7);
                stack.AddAttribute(8, "Class", "mr-1");
                stack.AddAttribute(9, "Variant", Variant.Outlined);
                stack.AddAttribute(10, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 8H5c-1.66 0-3 1.34-3 3v6h4v4h12v-4h4v-6c0-1.66-1.34-3-3-3zm-3 11H8v-5h8v5zm3-7c-.55 0-1-.45-1-1s.45-1 1-1 1 .45 1 1-.45 1-1 1zm-1-9H6v4h12V3z\"/>");
                stack.AddAttribute(11, "Color", PrinterButtonColor);
                stack.AddAttribute(12, "Disabled", IsStoreOnTerminating);
                // This button reads StoreId.Value, which throws InvalidOperationException when
                // StoreId is null, so it needs a store to be set. The dialog gets the external
                // order id and the ticket number.
                stack.AddAttribute(13, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => OrderCommonService.PrinterSettingsControlAsync(DialogService, StoreId.Value, item.ExternalOrderId, item.DisplayTicketNumber)));
                stack.CloseComponent();

                stack.OpenComponent<MudMenu>(14);
                stack.AddAttribute(15, "Variant", Variant.Outlined);
                stack.AddAttribute(16, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M7 10l5 5 5-5z\"/>");
                stack.AddAttribute(17, "Color", Color.Default);
                // MudMenu renders its items from this fragment, so BuildActionMenu runs for this
                // row only when the menu content is rendered.
                stack.AddAttribute(18, "ChildContent", (RenderFragment)(menu => BuildActionMenu(menu, item)));
                stack.CloseComponent();
            }));
            cell.CloseComponent();
        }

        /// <summary>
        /// Builds the dropdown entries for one order. Each lambda captures item, so a click always
        /// acts on the row the menu was rendered for. Most entries are disabled while the store is
        /// terminating, and several also have a condition of their own.
        /// </summary>
        private void BuildActionMenu(RenderTreeBuilder menu, ExternalOrderListViewModel item)
        {
            menu.OpenComponent<MudMenuItem>(0);
            menu.AddAttribute(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => ShowOrderDetailModal(item.OrderId, item.ExternalOrderId)));
            menu.AddAttribute(2, "Disabled", IsStoreOnTerminating);
            menu.AddAttribute(3, "ChildContent", MenuItemContent(Icon.CircleInfo.Solid, "DalleRio.Web.Client.Pages.Order.OrderList.OrderDetailsAction"));
            menu.CloseComponent();

            menu.OpenComponent<MudMenuItem>(4);
            menu.AddAttribute(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { EditOrder(item.OrderId, item.ExternalOrderId); }));
            // Editing is disabled when HarmonyToken has a value or IsEnableOrderEdit returns
            // false. The tooltip below checks the same two conditions in the same order, so it
            // shows the first reason that applies and is empty when editing is allowed.
            menu.AddAttribute(6, "Disabled", item.HarmonyToken.HasValue || !IsEnableOrderEdit());
            menu.AddAttribute(7, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudTooltip>(0);
                content.AddAttribute(1, "Text", item.HarmonyToken.HasValue
                    ? L["DalleRio.Web.Client.Pages.Order.OrderList.HarmonyTokenIsEmpty"].Value
                    : !IsEnableOrderEdit() ? L["DalleRio.Common.Text.NotAuthorized"].Value : string.Empty);
                content.AddAttribute(2, "ChildContent", MenuItemContent(Icon.PenToSquare.Solid, "DalleRio.Web.Client.Pages.Order.OrderList.Edit"));
                content.CloseComponent();
            }));
            menu.CloseComponent();

            menu.OpenComponent<MudMenuItem>(8);
            menu.AddAttribute(9, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => ViewRoute(item)));
            // Route viewing needs both the order and the store longitude to be set.
            // A zero value disables the item.
            menu.AddAttribute(10, "Disabled", IsStoreOnTerminating || item.OrderLong == decimal.Zero || item.StoreLong == decimal.Zero);
            menu.AddAttribute(11, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudIcon>(0);
                content.AddAttribute(1, "Icon", Icon.Route.Solid);
                content.AddAttribute(2, "Class", "mr-2");
                content.CloseComponent();
                content.AddMarkupContent(3, "View route");
            }));
            menu.CloseComponent();

            menu.OpenComponent<MudMenuItem>(12);
            menu.AddAttribute(13, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => ShowAssignedCourier(item)));
            // Courier assignment is offered only for delivery orders. The label reads Reassign
            // when a courier is already set and Assign otherwise.
            menu.AddAttribute(14, "Disabled", IsStoreOnTerminating || item.SalesAreaType != DalleRio.Application.Menu.Composition.SalesAreaTypes.Delivery);
            menu.AddAttribute(15, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudIcon>(0);
                content.AddAttribute(1, "Icon", Icon.Biking.Solid);
                content.AddAttribute(2, "Class", "mr-2");
                content.CloseComponent();
                content.AddContent(3, item.CourierId.HasValue ? L["DalleRio.Web.Client.Pages.OrderList.Reassign"].Value : L["Assign"].Value);
            }));
            menu.CloseComponent();

            menu.OpenComponent<MudMenuItem>(16);
            menu.AddAttribute(17, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => PrintCustomerTicket(item.ExternalOrderId)));
            menu.AddAttribute(18, "Disabled", IsStoreOnTerminating);
            menu.AddAttribute(19, "ChildContent", MenuItemContent(Icon.Print.Solid, "DalleRio.Web.Client.Pages.Order.OrderList.MudMenuItem.CustomerReceipt"));
            menu.CloseComponent();

            menu.OpenComponent<MudMenuItem>(20);
            menu.AddAttribute(21, "Disabled", true);
            menu.AddAttribute(22, "ChildContent", MenuItemContent(Icon.Print.Solid, "DalleRio.Web.Client.Pages.Order.OrderList.MudMenuItem.KitchenReceipt"));
            menu.CloseComponent();

            menu.OpenComponent<MudMenuItem>(23);
            // The payment modal gets the order id, the amount, the ticket number as text and the
            // sales area type.
            menu.AddAttribute(24, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => ShowPaymentModal(item.OrderId, item.Amount, item.DisplayTicketNumber.ToString(), item.SalesAreaType)));
            menu.AddAttribute(25, "Disabled", IsStoreOnTerminating);
            menu.AddAttribute(26, "ChildContent", MenuItemContent(Icon.Coins.Solid, "DalleRio.Web.Client.Pages.Order.OrderList.MudMenuItem.AddPayment"));
            menu.CloseComponent();
        }

        /// <summary>
        /// A child row can hold a timeline strip, a remarks banner, both or neither. Remarks appear
        /// only when the store setting allows them and the comment is not null or empty. When
        /// neither part applies, a marker div is emitted so the :has rule from BuildRenderTree
        /// hides the whole child table row.
        /// </summary>
        private void BuildChildRow(RenderTreeBuilder row, ExternalOrderListViewModel item)
        {
            // Computed once so the remarks branch and the hidden-row check below agree.
            var showRemarks = StoreOrderSettings.IsRemarksOnOrderListRows && StringExtensions.IsNotNullOrEmpty(item.Comment);

            if (StoreOrderSettings.EnableTimeline)
            {
                row.OpenComponent<MudStack>(0);
                row.AddAttribute(1, "Row", true);
                row.AddAttribute(2, "Spacing", 1);
                row.AddAttribute(3, "AlignItems", AlignItems.Center);
                row.AddAttribute(4, "Style", "padding-top:2px;padding-bottom:4px");
                row.AddAttribute(5, "ChildContent", (RenderFragment)(timeline => BuildTimeline(timeline, item)));
                row.CloseComponent();
            }

            if (showRemarks)
            {
                row.OpenComponent<MudStack>(6);
                row.AddAttribute(7, "Row", true);
                row.AddAttribute(8, "Spacing", 1);
                row.AddAttribute(9, "AlignItems", AlignItems.Center);
                row.AddAttribute(10, "Style", "height:25px;background-color: #74bddc;border: solid 1px;border-radius: 5px;");
                row.AddAttribute(11, "ChildContent", (RenderFragment)(remarks =>
                {
                    remarks.OpenComponent<MudIcon>(0);
                    remarks.AddAttribute(1, "Icon", ArrowUpwardIcon);
                    remarks.AddAttribute(2, "Style", "color:white;");
                    remarks.CloseComponent();
                    remarks.OpenComponent<MudText>(3);
                    // The remark stays on one line and is cut with an ellipsis at 93% of the
                    // viewport width, so a long comment can't grow the 25px banner.
                    remarks.AddAttribute(4, "Style", "font-size: 12px;font-weight: bold;color: white;white-space: nowrap;overflow: hidden;text-overflow: ellipsis;max-width: 93vw;");
                    remarks.AddAttribute(5, "ChildContent", (RenderFragment)(text => text.AddContent(0, "Remarks : " + item.Comment)));
                    remarks.CloseComponent();
                    remarks.OpenComponent<MudSpacer>(6);
                    remarks.CloseComponent();
                    remarks.OpenComponent<MudIcon>(7);
                    remarks.AddAttribute(8, "Icon", ArrowUpwardIcon);
                    remarks.AddAttribute(9, "Style", "color:white;");
                    remarks.CloseComponent();
                }));
                row.CloseComponent();
            }

            if (!showRemarks && !StoreOrderSettings.EnableTimeline)
            {
                // Sequence 12 follows the numbers used by the two optional blocks above, keeping
                // all three branches distinct within this builder.
                row.AddMarkupContent(12, "<div Class=\"hidden-child-content-row\"></div>");
            }
        }

        /// <summary>
        /// Lays out, left to right, an icon, the start time, the progress track, the end time and a
        /// flag icon. Both times are formatted with the store's culture and time zone, not the
        /// browser's.
        /// </summary>
        private void BuildTimeline(RenderTreeBuilder timeline, ExternalOrderListViewModel item)
        {
            timeline.OpenComponent<MudIcon>(0);
            timeline.AddAttribute(1, "Icon", Icon.Receipt.Solid);
            timeline.AddAttribute(2, "Size", Size.Small);
            timeline.AddAttribute(3, "Style", "font-size:1rem;");
            timeline.CloseComponent();

            timeline.OpenComponent<MudText>(4);
            timeline.AddAttribute(5, "Typo", Typo.caption);
            timeline.AddAttribute(6, "Style", "font-size:0.9rem;");
            timeline.AddAttribute(7, "ChildContent", (RenderFragment)(text => text.AddContent(0, CultureInfoExtensions.ShortTime(item.Progressbar.StartAt, StoreCultureInfo, StoreTimeZone))));
            timeline.CloseComponent();

            timeline.OpenComponent<MudPaper>(8);
            timeline.AddAttribute(9, "Class", "d-flex mud-width-full");
            timeline.AddAttribute(10, "Elevation", 0);
            timeline.AddAttribute(11, "Outlined", false);
            timeline.AddAttribute(12, "Style", "height:12px;");
            timeline.AddAttribute(13, "ChildContent", (RenderFragment)(track =>
            {
                track.OpenComponent<MudPaper>(0);
                track.AddAttribute(1, "Elevation", 1);
                track.AddAttribute(2, "Class", "mud-width-full");
                // The gradient paints Progressbar.Color up to Percent and white after it. The
                // second stop at 0 is clamped to the first stop's position, which gives a hard
                // edge instead of a fade; Percent 30 fills the first 30% of the track.
                track.AddAttribute(3, "Style", $"overflow:hidden; background:linear-gradient(to right, {item.Progressbar.Color} {item.Progressbar.Percent}%, white 0)");
                track.AddAttribute(4, "ChildContent", (RenderFragment)(bar => BuildProgressLabel(bar, item)));
                track.CloseComponent();
            }));
            timeline.CloseComponent();

            timeline.OpenComponent<MudText>(14);
            timeline.AddAttribute(15, "Typo", Typo.caption);
            timeline.AddAttribute(16, "Style", "font-size:0.9rem;");
            timeline.AddAttribute(17, "ChildContent", (RenderFragment)(text => text.AddContent(0, CultureInfoExtensions.ShortTime(item.Progressbar.EndAt, StoreCultureInfo, StoreTimeZone))));
            timeline.CloseComponent();

            timeline.OpenComponent<MudIcon>(18);
            timeline.AddAttribute(19, "Icon", Icon.Flag.Solid);
            timeline.AddAttribute(20, "Size", Size.Small);
            timeline.AddAttribute(21, "Style", "font-size:1rem;");
            timeline.CloseComponent();
        }

        /// <summary>
        /// Places a small label inside the progress track, near the progress edge, and chooses its
        /// content from Percent and Time.
        /// </summary>
        private void BuildProgressLabel(RenderTreeBuilder bar, ExternalOrderListViewModel item)
        {
            var percent = item.Progressbar.Percent;
            // Below 12% the label is pinned 2px from the left so it stays inside the track.
            // Otherwise it sits back from the progress point: 44px while under 100, and 80px at or
            // above 100, where the overtime text is shown. For example, 5 gives 2px, 50 gives
            // calc(50% - 44px), and 100 or 120 subtract 80px.
            var left = percent < 12d
                ? "2px"
                : $"calc({percent}% - {(percent < 100d ? 44 : 80)}px)";

            bar.OpenElement(0, "div");
            // The label inherits the track's background, clips it to the text and recolours it
            // through the filter chain, so the glyphs take their colour from the gradient under
            // them instead of a fixed colour.
            bar.AddAttribute(1, "style", "position:relative; top:-5px; left:" + left + "; background:inherit; -webkit-background-clip:text; background-clip:text; color:transparent; filter:sepia(5) saturate(100) invert(1) grayscale(1) contrast(9)");
            // Between 0 and 100 (both exclusive) a small icon is shown; at 100 or above, the
            // localized overtime text followed by " -". At 0 or below neither appears, but Time
            // can still be shown.
            if (percent > 0d)
            {
                if (percent < 100d)
                {
                    bar.OpenComponent<MudIcon>(2);
                    bar.AddAttribute(3, "Icon", Icon.Motorscycle.Solid);
                    bar.AddAttribute(4, "Size", Size.Small);
                    bar.AddAttribute(5, "style", "font-size:0.6rem; margin-right:6px;");
                    bar.CloseComponent();
                }
                else
                {
                    bar.OpenComponent<MudText>(6);
                    bar.AddAttribute(7, "Typo", Typo.caption);
                    bar.AddAttribute(8, "style", "font-size:0.6rem;");
                    bar.AddAttribute(9, "ChildContent", (RenderFragment)(text =>
                    {
                        text.AddContent(0, L["DalleRio.Web.Client.Pages.Order.OrderList.OverTimeText"].Value);
                        text.AddMarkupContent(1, " -\n");
                    }));
                    bar.CloseComponent();
                }
            }
            // Time is shown unless it is exactly zero. The "hh\:mm" format shows only the hours
            // component (0 to 23) and the minutes, and custom TimeSpan formats drop the sign: 1
            // day 2 hours shows 02:00, and minus 15 minutes shows 00:15.
            if (item.Progressbar.Time != TimeSpan.Zero)
            {
                bar.OpenComponent<MudText>(10);
                bar.AddAttribute(11, "Typo", Typo.caption);
                bar.AddAttribute(12, "style", "font-size:0.6rem;");
                bar.AddAttribute(13, "ChildContent", (RenderFragment)(text => text.AddContent(0, item.Progressbar.Time.ToString("hh\\:mm"))));
                bar.CloseComponent();
            }
            bar.CloseElement();
        }

        /// <summary>
        /// Returns a header fragment whose visible text is the localized title and whose tooltip is
        /// the localized description. Both keys are looked up inside the lambda, so at render time,
        /// not when the column is declared; a culture change shows on the next render.
        /// </summary>
        private RenderFragment<HeaderContext<ExternalOrderListViewModel>> HeaderWithToolTip(string toolTipKey, string titleKey)
        {
            return context => header =>
            {
                header.OpenComponent<MudTooltip>(0);
                header.AddAttribute(1, "Text", L[toolTipKey].Value);
                header.AddAttribute(2, "ChildContent", (RenderFragment)(tooltip => tooltip.AddContent(0, L[titleKey].Value)));
                header.CloseComponent();
            };
        }

        /// <summary>
        /// Static because it uses no instance state itself, though a selector passed in may still
        /// capture the component, as the amount and distance columns do. The selector runs each
        /// time a cell renders, so it must handle nulls in any item.
        /// </summary>
        private static RenderFragment<CellContext<ExternalOrderListViewModel>> TextCell(Func<ExternalOrderListViewModel, string> text)
        {
            return context => cell => cell.AddContent(0, text(context.Item));
        }

        /// <summary>
        /// Builds a menu entry as an icon with right margin followed by localized text. The route
        /// and courier entries write the same layout inline because their text is fixed or depends
        /// on a condition.
        /// </summary>
        private RenderFragment MenuItemContent(string icon, string textKey)
        {
            return content =>
            {
                content.OpenComponent<MudIcon>(0);
                content.AddAttribute(1, "Icon", icon);
                content.AddAttribute(2, "Class", "mr-2");
                content.CloseComponent();
                content.AddContent(3, L[textKey].Value);
            };
        }
    }
}
