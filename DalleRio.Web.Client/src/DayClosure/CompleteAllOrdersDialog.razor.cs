/*
 * Renders a MudBlazor dialog for closing out the day's orders by building the render tree directly
 * in C#, with its state and handlers coming from CompleteAllOrdersDialogBase. BuildRenderTree lays
 * out the dialog shell. BuildGridContent then picks one of three bodies from the loading and
 * bulk-completion flags, and the table path hands the toolbar, header, rows and payment cells to
 * helper builders. Clicks flow back through EventCallbacks into base-class methods such as
 * CompleteAllOrderAsync, SetStatusAsync and the cancel and continue handlers. The pager reads its
 * page count from the MudTable instance captured into _table during rendering.
 */
using System.Linq;

using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using MudBlazor;
using DalleRio.Web.Components;
using DalleRio.Web.Components.Icons;

namespace DalleRio.Web.Client.Pages.DayClosure;

public class CompleteAllOrdersDialog : CompleteAllOrdersDialogBase
{
    /// <summary>
    /// Every OpenComponent and AddAttribute call takes a sequence number that Blazor compares
    /// between renders to match up frames. These must stay literal constants: renumbering or
    /// reusing one makes the diff treat the content as new and rebuild it. The action buttons are
    /// emitted inside DialogContent after the grid, not in a separate actions slot.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "Class", "dallerio-dialog");
        builder.AddAttribute(2, "TitleContent", (RenderFragment)(title =>
            title.AddContent(3, L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.Title"].Value)));
        builder.AddAttribute(4, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudGrid>(5);
            content.AddAttribute(6, "Justify", Justify.FlexStart);
            content.AddAttribute(7, "ChildContent", (RenderFragment)BuildGridContent);
            content.CloseComponent();

            BuildDialogActions(content);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Always emits the message text first, then exactly one of these: a small spinner, the
    /// bulk-completion progress view, or the order table.
    /// </summary>
    private void BuildGridContent(RenderTreeBuilder grid)
    {
        grid.OpenComponent<MudItem>(8);
        grid.AddAttribute(9, "xs", 12);
        grid.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudText>(11);
            item.AddAttribute(12, "Typo", Typo.body2);
            item.AddAttribute(13, "Align", Align.Start);
            item.AddAttribute(14, "ChildContent", (RenderFragment)(text =>
                text.AddContent(15, L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.Message"].Value)));
            item.CloseComponent();
        }));
        grid.CloseComponent();

        // The standalone spinner shows only while loading with nothing to display yet. Once
        // OrderList has items, a reload falls through to the table, which shows its own loading
        // bar through its Loading parameter. For example, a null list with IsLoading true gives
        // the spinner, while three orders with IsLoading true give the table.
        if ((OrderList == null || !OrderList.Any()) && IsLoading)
        {
            grid.OpenComponent<MudProgressCircular>(16);
            grid.AddAttribute(17, "Class", "ms-n1");
            grid.AddAttribute(18, "Size", Size.Small);
            grid.AddAttribute(19, "Indeterminate", true);
            grid.CloseComponent();
        }
        else if (IsAllCompletedButtonClick)
        {
            BuildCompleteAllProgress(grid);
        }
        else
        {
            BuildOrderTable(grid);
        }
    }

    /// <summary>
    /// Shows a spinner while the bulk run is in progress, or otherwise a button to open the list.
    /// In both cases a centred counter line follows.
    /// </summary>
    private void BuildCompleteAllProgress(RenderTreeBuilder grid)
    {
        if (IsAllCompletedButtonProcess)
        {
            grid.OpenComponent<MudItem>(20);
            grid.AddAttribute(21, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudProgressCircular>(22);
                item.AddAttribute(23, "Class", "ms-n1");
                item.AddAttribute(24, "Size", Size.Small);
                item.AddAttribute(25, "Indeterminate", true);
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }
        else
        {
            // When processing is no longer flagged, this button calls OpenListScreen and discards
            // the mouse event arguments.
            grid.OpenComponent<MudButton>(26);
            grid.AddAttribute(27, "Color", Color.Default);
            grid.AddAttribute(28, "Variant", Variant.Outlined);
            grid.AddAttribute(29, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => OpenListScreen()));
            grid.AddAttribute(30, "ChildContent", (RenderFragment)(button =>
            {
                button.OpenComponent<MudText>(31);
                button.AddAttribute(32, "ChildContent", (RenderFragment)(text =>
                    text.AddContent(33, L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.OpenListScreen"].Value)));
                button.CloseComponent();
            }));
            grid.CloseComponent();
        }

        grid.OpenComponent<MudItem>(34);
        grid.AddAttribute(35, "xs", 12);
        grid.AddAttribute(36, "Class", "pt-2");
        grid.AddAttribute(37, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudStack>(38);
            item.AddAttribute(39, "Justify", Justify.Center);
            item.AddAttribute(40, "Row", true);
            item.AddAttribute(41, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudText>(42);
                stack.AddAttribute(43, "ChildContent", (RenderFragment)(text =>
                    text.AddContent(44, $"{CurrentOrderCount} of {TotalOrderCount}")));
                stack.CloseComponent();
            }));
            item.CloseComponent();
        }));
        grid.CloseComponent();
    }

    /// <summary>
    /// Configures a fixed-height table of 25 rows per page bound to OrderList, wiring row clicks to
    /// RowClicked and page changes to PageChanged. The toolbar, header and row markup come from the
    /// builders below.
    /// </summary>
    private void BuildOrderTable(RenderTreeBuilder grid)
    {
        grid.OpenComponent<MudItem>(45);
        grid.AddAttribute(46, "xs", 12);
        grid.AddAttribute(47, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudTable<DayClosureOrderListViewModel>>(48);
            item.AddAttribute(49, "Hover", true);
            item.AddAttribute(50, "RowsPerPage", 25);
            item.AddAttribute(51, "Class", "mt-2");
            item.AddAttribute(52, "Striped", true);
            item.AddAttribute(53, "Height", "445px");
            item.AddAttribute(54, "Bordered", true);
            item.AddAttribute(55, "FixedHeader", true);
            item.AddAttribute(56, "Items", OrderList);
            item.AddAttribute(57, "Loading", IsLoading);
            item.AddAttribute(58, "LoadingProgressColor", Color.Info);
            item.AddAttribute(59, "OnRowClick", EventCallback.Factory.Create<TableRowClickEventArgs<DayClosureOrderListViewModel>>(this, RowClicked));
            item.AddAttribute(60, "ToolBarContent", (RenderFragment)BuildToolBar);
            item.AddAttribute(77, "NoRecordsContent", (RenderFragment)(noRecords =>
            {
                noRecords.OpenComponent<MudText>(78);
                noRecords.AddAttribute(79, "Class", "mx-auto my-5");
                noRecords.AddAttribute(80, "ChildContent", (RenderFragment)(text =>
                    text.AddContent(81, L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.NoRecords"].Value)));
                noRecords.CloseComponent();
            }));
            item.AddAttribute(82, "HeaderContent", (RenderFragment)BuildHeader);
            // RowTemplate is a RenderFragment<T>: the outer lambda receives each order and returns
            // a fragment that writes that row through BuildRow, so each row closure captures its
            // own order.
            item.AddAttribute(104, "RowTemplate", (RenderFragment<DayClosureOrderListViewModel>)(context => row => BuildRow(row, context)));
            item.AddAttribute(157, "PagerContent", (RenderFragment)(pager =>
            {
                pager.OpenComponent<MudPagination>(158);
                pager.AddAttribute(159, "SelectedChanged", EventCallback.Factory.Create<int>(this, PageChanged));
                // Page count is a ceiling division of the filtered item count by rows per page: 51
                // items at 25 per page gives (51 + 24) / 25 = 3 pages, while 50 items gives
                // exactly 2.
                pager.AddAttribute(160, "Count", (_table.GetFilteredItemsCount() + _table.RowsPerPage - 1) / _table.RowsPerPage);
                pager.AddAttribute(161, "Class", "pa-4");
                pager.CloseComponent();
            }));
            // Stores the rendered MudTable in _table so the pager can ask it for the filtered
            // count and the page size.
            item.AddComponentReferenceCapture(162, value => _table = (MudTable<DayClosureOrderListViewModel>)value);
            item.CloseComponent();
        }));
        grid.CloseComponent();
    }

    /// <summary>
    /// Places the open/all orders switch on the left and the complete-all button on the right, with
    /// the spacer pushing them apart.
    /// </summary>
    private void BuildToolBar(RenderTreeBuilder toolBar)
    {
        toolBar.OpenComponent<MudSwitch<bool>>(61);
        toolBar.AddAttribute(62, "Color", Color.Info);
        // Label follows the switch state: true shows the open-orders text, false shows the
        // all-orders text.
        toolBar.AddAttribute(63, "Label", IsCheckedOpenOrderButton ? L["OpenOrdersLabel"].Value : L["AllOrdersLabel"].Value);
        toolBar.AddAttribute(64, "Value", IsCheckedOpenOrderButton);
        // Because this component is the callback's receiver, setting IsCheckedOpenOrderButton here
        // also re-renders the dialog, which refreshes the switch label and value.
        toolBar.AddAttribute(65, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => IsCheckedOpenOrderButton = value));
        toolBar.CloseComponent();

        toolBar.OpenComponent<MudSpacer>(67);
        toolBar.CloseComponent();

        toolBar.OpenComponent<MudButton>(69);
        toolBar.AddAttribute(70, "Color", Color.Default);
        toolBar.AddAttribute(71, "Variant", Variant.Outlined);
        // Starts the bulk completion. Its label switches to the paid-orders wording when
        // StoreOrderSettings.EnforcePayment is set, the same setting that gates the per-row
        // Complete button.
        toolBar.AddAttribute(72, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => CompleteAllOrderAsync()));
        toolBar.AddAttribute(73, "ChildContent", (RenderFragment)(button =>
        {
            button.OpenComponent<MudText>(74);
            button.AddAttribute(75, "ChildContent", (RenderFragment)(text =>
                text.AddContent(76, StoreOrderSettings.EnforcePayment
                    ? L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.CompleteAllPaidOrders"].Value
                    : L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.CompleteAllOrders"].Value)));
            button.CloseComponent();
        }));
        toolBar.CloseComponent();
    }

    /// <summary>
    /// The five header cells are in the same order as the cells BuildRow emits, so adding or moving
    /// a column means changing both methods together.
    /// </summary>
    private void BuildHeader(RenderTreeBuilder header)
    {
        header.OpenComponent<MudTh>(83);
        header.AddAttribute(84, "class", "TableCellNumber");
        header.AddAttribute(85, "ChildContent", (RenderFragment)(cell =>
            cell.AddContent(86, L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.OrderNumber"].Value)));
        header.CloseComponent();

        header.OpenComponent<MudTh>(88);
        header.AddAttribute(89, "ChildContent", (RenderFragment)(cell =>
            cell.AddContent(90, L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.Status"].Value)));
        header.CloseComponent();

        header.OpenComponent<MudTh>(92);
        header.AddAttribute(93, "ChildContent", (RenderFragment)(cell =>
            cell.AddContent(94, L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.Payment"].Value)));
        header.CloseComponent();

        header.OpenComponent<MudTh>(96);
        header.AddAttribute(97, "class", "TableCellNumber");
        header.AddAttribute(98, "ChildContent", (RenderFragment)(cell =>
            cell.AddContent(99, L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.OpenAmount"].Value)));
        header.CloseComponent();

        header.OpenComponent<MudTh>(101);
        header.AddAttribute(102, "ChildContent", (RenderFragment)(cell =>
            cell.AddContent(103, L["DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.Action"].Value)));
        header.CloseComponent();
    }

    /// <summary>
    /// Emits one table row per order: number, status icon, payment icon, open amount and a per-row
    /// Complete button.
    /// </summary>
    private void BuildRow(RenderTreeBuilder row, DayClosureOrderListViewModel order)
    {
        row.OpenComponent<MudTd>(105);
        row.AddAttribute(106, "class", "TableCellNumber");
        // DataLabel gives the cell its caption when MudTable switches to its stacked small-screen
        // layout.
        row.AddAttribute(107, "DataLabel", "OrderNumber");
        row.AddAttribute(108, "ChildContent", (RenderFragment)(cell =>
            cell.AddContent(109, order.DisplayTicketNumber)));
        row.CloseComponent();

        row.OpenComponent<MudTd>(111);
        row.AddAttribute(112, "DataLabel", "Status");
        row.AddAttribute(113, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<MudTooltip>(114);
            // Tooltip shows the status enum's description text, while the cell itself renders the
            // matching OrderStatusIcons component.
            cell.AddAttribute(115, "Text", "Status: " + EnumExtensions.ToDescription(order.Status));
            cell.AddAttribute(116, "ChildContent", (RenderFragment)(tooltip =>
            {
                tooltip.OpenComponent<OrderStatusIcons>(117);
                tooltip.AddAttribute(118, "OrderStatusType", order.Status);
                tooltip.CloseComponent();
            }));
            cell.CloseComponent();
        }));
        row.CloseComponent();

        row.OpenComponent<MudTd>(120);
        row.AddAttribute(121, "DataLabel", "Payment");
        row.AddAttribute(122, "ChildContent", (RenderFragment)(cell => BuildPaymentCell(cell, order)));
        row.CloseComponent();

        row.OpenComponent<MudTd>(140);
        row.AddAttribute(141, "class", "TableCellNumber");
        row.AddAttribute(142, "DataLabel", "OpenAmount");
        row.AddAttribute(143, "ChildContent", (RenderFragment)(cell =>
            cell.AddContent(144, CultureInfoExtensions.Currency(order.Amount, StoreCultureInfo))));
        row.CloseComponent();

        row.OpenComponent<MudTd>(146);
        row.AddAttribute(147, "DataLabel", "Action");
        row.AddAttribute(148, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<OneClickButton>(149);
            cell.AddAttribute(150, "StartIcon", Icon.Check.Solid);
            cell.AddAttribute(151, "Variant", Variant.Filled);
            cell.AddAttribute(152, "Color", Color.Primary);
            // Enabled only for orders whose status sorts before Completed in the enum and, when
            // payment is enforced, that GetIsPaid reports as paid. For example, an unpaid order
            // below Completed is clickable only while EnforcePayment is off, and an order already
            // at Completed never is.
            cell.AddAttribute(153, "CanClick", order.Status < ExternalOrderStatusTypes.Completed && (StoreOrderSettings.EnforcePayment ? GetIsPaid(order.Payments, order.Amount) : true));
            // Each row's callback captures its own order, so a click completes only that row's
            // ExternalOrderId.
            cell.AddAttribute(154, "OnClick", EventCallback.Factory.Create(this, () => SetStatusAsync(ExternalOrderStatusTypes.Completed, order.ExternalOrderId)));
            cell.AddAttribute(155, "ChildContent", (RenderFragment)(button =>
                button.AddContent(156, L["Complete"].Value)));
            cell.CloseComponent();
        }));
        row.CloseComponent();
    }

    /// <summary>
    /// Chooses one of three icons: a combined icon when a paid order has more than one payment
    /// type, that type's icon when it has exactly one, or a red no-payment icon when GetIsPaid is
    /// false.
    /// </summary>
    private void BuildPaymentCell(RenderTreeBuilder cell, DayClosureOrderListViewModel order)
    {
        if (GetIsPaid(order.Payments, order.Amount))
        {
            // Return entries are removed before grouping. Payments of two different types give two
            // groups and the combined icon, while two payments of one type plus a Return give one
            // group and fall through to that type's icon.
            if (order.Payments.Where(x => x.Type != PaymentTypes.Return).GroupBy(x => x.Type).Count() > 1)
            {
                cell.OpenComponent<MudTooltip>(123);
                cell.AddAttribute(124, "Text", "Multiple");
                cell.AddAttribute(125, "ChildContent", (RenderFragment)(tooltip =>
                {
                    tooltip.OpenComponent<MudIcon>(126);
                    tooltip.AddAttribute(127, "Icon", Icon.SackDollarCircleCheck.Kit);
                    tooltip.CloseComponent();
                }));
                cell.CloseComponent();
                // Returns here so the single-type and no-payment markup below are not also written
                // into the same cell.
                return;
            }

            // If every payment is a Return, FirstOrDefault yields the enum's default value, which
            // then drives both the tooltip text and the icon.
            PaymentTypes paymentType = order.Payments.Where(x => x.Type != PaymentTypes.Return).Select(x => x.Type).FirstOrDefault();
            cell.OpenComponent<MudTooltip>(128);
            cell.AddAttribute(129, "Text", paymentType.ToString());
            cell.AddAttribute(130, "ChildContent", (RenderFragment)(tooltip =>
            {
                tooltip.OpenComponent<PaymentIcons>(131);
                tooltip.AddAttribute(132, "PaymentType", paymentType);
                tooltip.CloseComponent();
            }));
            cell.CloseComponent();
            return;
        }

        cell.OpenComponent<MudTooltip>(133);
        // Reached only when GetIsPaid returns false for the order's payments and amount.
        cell.AddAttribute(134, "Text", "No Payment");
        cell.AddAttribute(135, "ChildContent", (RenderFragment)(tooltip =>
        {
            tooltip.OpenComponent<MudIcon>(136);
            tooltip.AddAttribute(137, "Icon", Icon.DollarSignCircleXmark.Kit);
            tooltip.AddAttribute(138, "Color", Color.Error);
            tooltip.CloseComponent();
        }));
        cell.CloseComponent();
    }

    /// <summary>
    /// Builds the footer row with the Cancel and Complete buttons aligned to the end.
    /// </summary>
    private void BuildDialogActions(RenderTreeBuilder content)
    {
        content.OpenComponent<MudItem>(164);
        content.AddAttribute(165, "xs", 12);
        content.AddAttribute(166, "Class", "pt-2");
        content.AddAttribute(167, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudStack>(168);
            item.AddAttribute(169, "Justify", Justify.FlexEnd);
            item.AddAttribute(170, "Row", true);
            item.AddAttribute(171, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudButton>(172);
                stack.AddAttribute(173, "Color", Color.Error);
                stack.AddAttribute(174, "Variant", Variant.Outlined);
                stack.AddAttribute(175, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => CancelBtnClick()));
                stack.AddAttribute(176, "ChildContent", (RenderFragment)(button =>
                {
                    button.OpenComponent<MudText>(177);
                    button.AddAttribute(178, "ChildContent", (RenderFragment)(text =>
                        text.AddContent(179, L["Cancel"].Value)));
                    button.CloseComponent();
                }));
                stack.CloseComponent();

                stack.OpenComponent<MudButton>(181);
                stack.AddAttribute(182, "Color", Color.Success);
                stack.AddAttribute(183, "Variant", Variant.Filled);
                // Stays disabled while HasNotCompletedOrders is true, so ContinueBtnClick can be
                // reached from here only once that flag clears.
                stack.AddAttribute(184, "Disabled", HasNotCompletedOrders);
                stack.AddAttribute(185, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => ContinueBtnClick()));
                stack.AddAttribute(186, "ChildContent", (RenderFragment)(button =>
                {
                    button.OpenComponent<MudText>(187);
                    button.AddAttribute(188, "ChildContent", (RenderFragment)(text =>
                        text.AddContent(189, L["Complete"].Value)));
                    button.CloseComponent();
                }));
                stack.CloseComponent();
            }));
            item.CloseComponent();
        }));
        content.CloseComponent();
    }
}
