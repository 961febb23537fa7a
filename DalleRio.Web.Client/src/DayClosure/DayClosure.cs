/*
 * Renders the day-closure page as a Blazor component, building its render tree by hand with
 * MudBlazor components. The page shows three step cards (orders, employees, cash statement), then
 * an overview card with a revenue grid and the final start button. Every card reads state and
 * calls handlers from DayClosureBase at render time: completion checks, colours, collections,
 * settings and dialogs. Each card is a RenderFragment property or factory, and small fragment
 * helpers for the status badge, title, description and hint lines are shared between the cards. A
 * re-render after base state changes redraws every badge, hint and button state.
 */
using System;
using System.Linq;
using DalleRio.Application.Client;
using DalleRio.Web.Client.Pages.DayClosure;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using Route = Microsoft.AspNetCore.Components.RouteAttribute;

namespace DalleRio.Web.Client.Pages.DayClosure
{
    /// <summary>
    /// Maps the component to the "/dayclosure" URL, so the Blazor router creates it for that path.
    /// </summary>
    [RouteAttribute("/dayclosure")]
    public class DayClosure : DayClosureBase
    {
        /// <summary>
        /// Shared by StatusLabel and ReadinessLabel so the icons in every badge sit the same way
        /// against the white text.
        /// </summary>
        private const string StatusIconStyle = "font-size:1rem;margin-top: 4px;color:white;";
        /// <summary>
        /// Header class for the columns that have an aggregate. It differs from the cell class only
        /// by the extra "pr-0" padding override.
        /// </summary>
        private const string NumberHeaderClass = "TableCellNumber  pr-0";
        private const string NumberCellClass = "TableCellNumber";

        /// <summary>
        /// Sequence numbers passed to the builder identify source positions for Blazor's diffing.
        /// They must stay constant for a given call site, and each nested RenderFragment lambda
        /// gets its own builder, so numbering restarts there. Branches that render different
        /// content use different numbers, so the diff treats them as different frames.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Added before either early return, so the style is always present. It targets the
            // ".mud-footer-cell" class that RevenueGrid puts on its data grid, which keeps the
            // aggregate footer values on one line and right-aligned.
            builder.AddMarkupContent(0, "<style>\n    .mud-footer-cell .footer-cell {\n        White-space: nowrap;\n        text-align: right !important;\n    }\n</style>");
            // While the store is terminating, only the style block is rendered and the page body
            // stays empty.
            if (IsStoreOnTerminating)
            {
                return;
            }

            // While data loads, only a spinner centred in the viewport is shown. The cards are not
            // built at all, so none of their collections are read in this state.
            if (IsLoading)
            {
                builder.OpenComponent<MudProgressCircular>(1);
                builder.AddAttribute(2, "Color", Color.Success);
                builder.AddAttribute(3, "Indeterminate", true);
                builder.AddAttribute(4, "Style", "position:absolute;top:50%;left:50%");
                builder.CloseComponent();
                return;
            }

            // The grid has two full-width rows. The first holds the three step cards side by side
            // in a stretched row stack, so they share one height. The second holds the overview
            // card.
            builder.OpenComponent<MudGrid>(5);
            builder.AddAttribute(6, "Spacing", 2);
            builder.AddAttribute(7, "Style", "padding-top: 4%;padding-left: 12%;padding-right: 12%;");
            builder.AddAttribute(8, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(9);
                grid.AddAttribute(10, "xs", 12);
                grid.AddAttribute(11, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudStack>(12);
                    item.AddAttribute(13, "Row", true);
                    item.AddAttribute(14, "Spacing", 2);
                    item.AddAttribute(15, "Class", "align-stretch");
                    item.AddAttribute(16, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.AddContent(17, OrdersCard);
                        stack.AddMarkupContent(18, "\n                ");
                        stack.AddContent(19, EmployeesCard);
                        stack.AddMarkupContent(20, "\n                ");
                        stack.AddContent(21, CashStatementCard);
                    }));
                    item.CloseComponent();
                }));
                grid.CloseComponent();
                grid.AddMarkupContent(22, "\n        ");
                grid.OpenComponent<MudItem>(23);
                grid.AddAttribute(24, "xs", 12);
                grid.AddAttribute(25, "ChildContent", OverviewCard);
                grid.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Looks the key up through the base class's L indexer; every visible text in this page
        /// goes through here.
        /// </summary>
        private string Localize(string key) => L[key];

        /// <summary>
        /// Compares the numeric value of the status enum, so any status below 50 counts. For
        /// example, 10 is not completed, while 50 and 55 are not.
        /// </summary>
        private static bool IsOrderNotCompleted(DayClosureOrderListViewModel order) => (int)order.Status < 50;

        /// <summary>
        /// Unpaid orders are counted here whether completed or not; cancelled ones (55) are left out.
        /// Example: statuses 10 (unpaid), 10 (paid), 50 (unpaid) and 55 (unpaid) give 2 not completed
        /// and 2 not paid.
        /// </summary>
        private static bool IsOrderNotPaid(DayClosureOrderListViewModel order) => (int)order.Status < 55 && !order.IsPaid;

        /// <summary>
        /// First step card. The header badge turns green when OrderCompletionCompleted returns
        /// true, and otherwise takes its colour from GetAllOrdersColor. Below it come the title, up
        /// to two hint lines, the description and a Start button that opens the complete-all-orders
        /// dialog.
        /// </summary>
        private RenderFragment OrdersCard => builder =>
        {
            builder.OpenComponent<MudCard>(0);
            builder.AddAttribute(1, "Class", "d-flex flex-column");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardHeader>(3);
                card.AddAttribute(4, "Class", "pb-2");
                // The two method groups are passed as delegates, so StepStatus evaluates them each
                // time this fragment renders rather than once here.
                card.AddAttribute(5, "CardHeaderContent", StepStatus(OrderCompletionCompleted, GetAllOrdersColor));
                card.CloseComponent();
                card.AddMarkupContent(6, "\n                    ");
                card.OpenComponent<MudCardContent>(7);
                card.AddAttribute(8, "Class", "pt-0");
                card.AddAttribute(9, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddContent(10, StepTitle("DalleRio.Web.Client.DayClosure.PayAndCompleteOrders"));
                    content.AddMarkupContent(11, "\n\n                        ");
                    content.OpenComponent<MudItem>(12);
                    // The hint area has a fixed 80px height even when it is empty, so the
                    // descriptions of the three cards start at the same vertical position.
                    content.AddAttribute(13, "Style", "height:80px;");
                    content.AddAttribute(14, "xs", 12);
                    content.AddAttribute(15, "Class", "pa-0 pt-2 pb-2");
                    content.AddAttribute(16, "ChildContent", (RenderFragment)(hints =>
                    {
                        // A null or empty order list renders the hint area without any lines. Each
                        // predicate is enumerated twice, once by Any and once by Count, to decide
                        // whether to show a line and what number to put in it.
                        if (DayClosureOrders != null && DayClosureOrders.Any())
                        {
                            if (DayClosureOrders.Any(IsOrderNotCompleted))
                            {
                                hints.AddContent(17, Hint(DayClosureOrders.Count(IsOrderNotCompleted), "DalleRio.Web.Client.DayClosure.OrdersNotCompleted"));
                            }
                            if (DayClosureOrders.Any(IsOrderNotPaid))
                            {
                                hints.AddContent(18, Hint(DayClosureOrders.Count(IsOrderNotPaid), "DalleRio.Web.Client.DayClosure.OrdersNotPaid"));
                            }
                        }
                    }));
                    content.CloseComponent();
                    content.AddMarkupContent(19, "\n\n                        ");
                    content.AddContent(20, StepDescription("DalleRio.Web.Client.DayClosure.PayAndCompleteOrdersText"));
                }));
                card.CloseComponent();
                card.AddMarkupContent(21, "\n                    ");
                card.OpenComponent<MudCardActions>(22);
                card.AddAttribute(23, "Class", "justify-end");
                card.AddAttribute(24, "Style", "margin-top: auto;");
                card.AddAttribute(25, "ChildContent", (RenderFragment)(actions =>
                {
                    actions.OpenComponent<MudButton>(26);
                    actions.AddAttribute(27, "Justify", "Justify.FlexEnd");
                    // The button is disabled when the order-completion option is set to None, or
                    // when the step already reports itself complete. Otherwise it opens the
                    // dialog.
                    actions.AddAttribute(28, "Disabled", StoreSettingsCollection.DayClosureSettings.OrderCompletion == DayClosureOptionTypes.None || OrderCompletionCompleted());
                    actions.AddAttribute(29, "Variant", Variant.Filled);
                    actions.AddAttribute(30, "Color", Color.Primary);
                    actions.AddAttribute(31, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => ShowCompleteAllOrdersDialogAsync()));
                    actions.AddAttribute(32, "ChildContent", (RenderFragment)(text => text.AddContent(33, Localize("DalleRio.Web.Client.DayClosure.Start"))));
                    actions.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Second step card. It shows how many employees are still on shift and how many have an
        /// open balance, with a Start button that opens the clock-out-all dialog.
        /// </summary>
        private RenderFragment EmployeesCard => builder =>
        {
            builder.OpenComponent<MudCard>(0);
            builder.AddAttribute(1, "Class", "d-flex flex-column");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardHeader>(3);
                card.AddAttribute(4, "Class", "pb-2");
                card.AddAttribute(5, "CardHeaderContent", StepStatus(ClockingOutEmployeesCompleted, GetClockingOutEmployeesColor));
                card.CloseComponent();
                card.AddMarkupContent(6, "\n                    ");
                card.OpenComponent<MudCardContent>(7);
                card.AddAttribute(8, "Class", "pt-0");
                card.AddAttribute(9, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddContent(10, StepTitle("DalleRio.Web.Client.DayClosure.ClockOutEmployees"));
                    // When no employee is on shift or has an open balance, or the list is null,
                    // the same-sized EmptyHintRow is rendered instead. The card then keeps the
                    // layout of the other cards.
                    if (Employees != null && Employees.Any(x => x.IsOnShift() || x.HasOpenBalance()))
                    {
                        content.OpenComponent<MudItem>(11);
                        content.AddAttribute(12, "Style", "height:80px;");
                        content.AddAttribute(13, "xs", 12);
                        content.AddAttribute(14, "Class", "pa-0 pt-2 pb-2");
                        content.AddAttribute(15, "ChildContent", (RenderFragment)(hints =>
                        {
                            if (Employees.Any(x => x.IsOnShift()))
                            {
                                hints.AddContent(16, Hint(Employees.Count(x => x.IsOnShift()), "DalleRio.Web.Client.DayClosure.EmployeesClockIn"));
                            }
                            if (Employees.Any(x => x.HasOpenBalance()))
                            {
                                hints.AddContent(17, Hint(Employees.Count(x => x.HasOpenBalance()), "DalleRio.Web.Client.DayClosure.OpenBalance"));
                            }
                        }));
                        content.CloseComponent();
                    }
                    else
                    {
                        content.AddContent(18, EmptyHintRow);
                    }
                    content.AddContent(19, StepDescription("DalleRio.Web.Client.DayClosure.ClockOutEmployeesText"));
                }));
                card.CloseComponent();
                card.AddMarkupContent(20, "\n                    ");
                card.OpenComponent<MudCardActions>(21);
                card.AddAttribute(22, "Class", "justify-end");
                card.AddAttribute(23, "Style", "margin-top: auto;");
                card.AddAttribute(24, "ChildContent", (RenderFragment)(actions =>
                {
                    actions.OpenComponent<MudButton>(25);
                    // Disabled when the clocking-out option is None or the step is complete,
                    // matching the rule used on the orders card.
                    actions.AddAttribute(26, "Disabled", StoreSettingsCollection.DayClosureSettings.ClockingOutEmployees == DayClosureOptionTypes.None || ClockingOutEmployeesCompleted());
                    actions.AddAttribute(27, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => ClockOutAllEmployeesDialogAsync()));
                    actions.AddAttribute(28, "Variant", Variant.Filled);
                    actions.AddAttribute(29, "Color", Color.Primary);
                    actions.AddAttribute(30, "ChildContent", (RenderFragment)(text => text.AddContent(31, Localize("DalleRio.Web.Client.DayClosure.Start"))));
                    actions.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Third step card. Until the cash statement step is complete, the hint shows the open cash
        /// amount from CashStatement.OrdersCashAmount, formatted as currency with StoreCultureInfo.
        /// </summary>
        private RenderFragment CashStatementCard => builder =>
        {
            builder.OpenComponent<MudCard>(0);
            builder.AddAttribute(1, "Class", "d-flex flex-column");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardHeader>(3);
                card.AddAttribute(4, "CardHeaderContent", StepStatus(UseCashStatementCompleted, GetUseCashStatementColor));
                card.CloseComponent();
                card.AddMarkupContent(5, "\n                    ");
                card.OpenComponent<MudCardContent>(6);
                card.AddAttribute(7, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddContent(8, StepTitle("DalleRio.Web.Client.DayClosure.CashStatement"));
                    // Reading CashStatement.OrdersCashAmount depends on CashStatement being set
                    // whenever the step is not complete.
                    if (!UseCashStatementCompleted())
                    {
                        content.OpenComponent<MudItem>(9);
                        content.AddAttribute(10, "Style", "height:80px;");
                        content.AddAttribute(11, "xs", 12);
                        content.AddAttribute(12, "Class", "pa-0 pt-2");
                        content.AddAttribute(13, "ChildContent", (RenderFragment)(hints =>
                        {
                            hints.AddContent(14, Hint(CultureInfoExtensions.Currency(CashStatement.OrdersCashAmount, StoreCultureInfo), "DalleRio.Web.Client.Pages.DayClosure.DayClosure.Open"));
                        }));
                        content.CloseComponent();
                    }
                    else
                    {
                        // After completion, the empty placeholder keeps the card height in line
                        // with the others.
                        content.AddContent(15, EmptyHintRow);
                    }
                    content.AddContent(16, StepDescription("DalleRio.Web.Client.DayClosure.CashStatementText"));
                }));
                card.CloseComponent();
                card.AddMarkupContent(17, "\n\n                    ");
                card.OpenComponent<MudCardActions>(18);
                card.AddAttribute(19, "Style", "margin-top: auto;");
                card.AddAttribute(20, "ChildContent", (RenderFragment)(actions =>
                {
                    // A row stack holds two buttons pushed apart by a MudSpacer. The receipts
                    // button on the left has no Disabled attribute, so it stays usable even after
                    // the step is complete. The Start button on the right follows the usual
                    // setting-and-completion rule.
                    actions.OpenComponent<MudStack>(21);
                    actions.AddAttribute(22, "Row", true);
                    actions.AddAttribute(23, "Justify", (Justify?)Justify.FlexStart);
                    actions.AddAttribute(24, "Spacing", 12);
                    actions.AddAttribute(25, "AlignItems", (AlignItems?)AlignItems.End);
                    actions.AddAttribute(26, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudButton>(27);
                        // Opens the direct cash statement dialog, the one used for adding expense,
                        // income and receipt entries.
                        stack.AddAttribute(28, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => DisplayCashStatementDirectlyDialog()));
                        stack.AddAttribute(29, "Variant", Variant.Filled);
                        stack.AddAttribute(30, "Color", Color.Primary);
                        stack.AddAttribute(31, "ChildContent", (RenderFragment)(text => text.AddContent(32, Localize("DalleRio.Web.Client.DayClosure.AddExpenseIncomeReceipts"))));
                        stack.CloseComponent();
                        stack.AddMarkupContent(33, "\n                            ");
                        stack.OpenComponent<MudSpacer>(34);
                        stack.CloseComponent();
                        stack.AddMarkupContent(35, "\n                            ");
                        stack.OpenComponent<MudButton>(36);
                        stack.AddAttribute(37, "Disabled", StoreSettingsCollection.DayClosureSettings.UseCashStatement == DayClosureOptionTypes.None || UseCashStatementCompleted());
                        stack.AddAttribute(38, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => DisplayCashStatementDialog()));
                        stack.AddAttribute(39, "Variant", Variant.Filled);
                        stack.AddAttribute(40, "Color", Color.Primary);
                        stack.AddAttribute(41, "ChildContent", (RenderFragment)(text => text.AddContent(42, Localize("DalleRio.Web.Client.DayClosure.Start"))));
                        stack.CloseComponent();
                    }));
                    actions.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Summary card. Its header reports whether the day closure can be started, the body shows
        /// the revenue grid, and the footer holds the final Start button. All three read the same
        /// CanStartDayClosure result at render time.
        /// </summary>
        private RenderFragment OverviewCard => builder =>
        {
            builder.OpenComponent<MudCard>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardHeader>(2);
                card.AddAttribute(3, "CardHeaderContent", (RenderFragment)(header =>
                {
                    // The ready badge is green and 20% wide. The not-ready badge is dark orange
                    // and 70% wide to fit its longer text. The two branches use separate sequence
                    // numbers.
                    if (CanStartDayClosure())
                    {
                        header.OpenComponent<MudPaper>(4);
                        header.AddAttribute(5, "Width", "20%");
                        header.AddAttribute(6, "Style", "background-color:green");
                        header.AddAttribute(7, "ChildContent", ReadinessLabel("DalleRio.Web.Client.DayClosure.ReadyToSend"));
                        header.CloseComponent();
                    }
                    else
                    {
                        header.OpenComponent<MudPaper>(8);
                        header.AddAttribute(9, "Width", "70%");
                        header.AddAttribute(10, "Style", "background-color:darkorange");
                        header.AddAttribute(11, "ChildContent", ReadinessLabel("DalleRio.Web.Client.DayClosure.SendDataText"));
                        header.CloseComponent();
                    }
                }));
                card.CloseComponent();
                card.AddMarkupContent(12, "\n                ");
                card.OpenComponent<MudCardContent>(13);
                card.AddAttribute(14, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudItem>(15);
                    content.AddAttribute(16, "xs", 12);
                    content.AddAttribute(17, "Class", "pa-0");
                    content.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                    {
                        // The grid is left out entirely while the revenue list is null. An empty
                        // but non-null list still renders the grid, which then shows its
                        // no-records text.
                        if (ObjectExtensions.IsNotNull(DayClosureRevenueLists))
                        {
                            item.AddContent(19, RevenueGrid);
                        }
                    }));
                    content.CloseComponent();
                }));
                card.CloseComponent();
                card.AddMarkupContent(20, "\n                ");
                card.OpenComponent<MudCardActions>(21);
                card.AddAttribute(22, "Class", "justify-end");
                card.AddAttribute(23, "ChildContent", (RenderFragment)(actions =>
                {
                    actions.OpenComponent<MudStack>(24);
                    actions.AddAttribute(25, "Justify", (Justify?)Justify.FlexEnd);
                    actions.AddAttribute(26, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudButton>(27);
                        // The same check that picks the header badge gates the button, so the
                        // badge and the button cannot disagree within one render.
                        stack.AddAttribute(28, "Disabled", !CanStartDayClosure());
                        stack.AddAttribute(29, "Variant", Variant.Filled);
                        // StartDayClosureAsync is passed as a method group. EventCallback.Factory
                        // binds it to this component, so Blazor re-renders the page after the
                        // handler finishes.
                        stack.AddAttribute(30, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, StartDayClosureAsync));
                        stack.AddAttribute(31, "Color", Color.Primary);
                        stack.AddAttribute(32, "ChildContent", (RenderFragment)(text => text.AddContent(33, Localize("DalleRio.Web.Client.DayClosure.Start"))));
                        stack.CloseComponent();
                    }));
                    actions.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// A MudDataGrid over DayClosureRevenueLists with one row per provider. It has a fixed
        /// 210px height and a fixed header, and its rows are virtualized so only the visible ones
        /// are rendered. Hideable lets the user hide columns. The numeric columns show aggregate
        /// footers from the base class's aggregate definitions.
        /// </summary>
        private RenderFragment RevenueGrid => builder =>
        {
            builder.OpenComponent<MudDataGrid<DayClosureListViewModel>>(0);
            builder.AddAttribute(1, "Items", DayClosureRevenueLists);
            builder.AddAttribute(2, "Loading", IsLoading);
            builder.AddAttribute(3, "Height", "210px");
            builder.AddAttribute(4, "Breakpoint", Breakpoint.Sm);
            builder.AddAttribute(5, "FixedHeader", true);
            builder.AddAttribute(6, "Virtualize", true);
            builder.AddAttribute(7, "Hideable", true);
            builder.AddAttribute(8, "Striped", true);
            builder.AddAttribute(9, "Bordered", true);
            builder.AddAttribute(10, "Dense", true);
            builder.AddAttribute(11, "Hover", true);
            // This class is the hook for the style block emitted at the start of BuildRenderTree.
            builder.AddAttribute(12, "Class", "mud-footer-cell");
            builder.AddAttribute(13, "ToolBarContent", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<MudStack>(14);
                toolbar.AddAttribute(15, "Justify", (Justify?)Justify.FlexStart);
                toolbar.AddAttribute(16, "Style", "width:100%");
                toolbar.AddAttribute(17, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<MudItem>(18);
                    stack.AddAttribute(19, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudText>(20);
                        item.AddAttribute(21, "Style", "font-weight:bold;");
                        item.AddAttribute(22, "Typo", Typo.h6);
                        item.AddAttribute(23, "ChildContent", (RenderFragment)(text => text.AddContent(24, Localize("DalleRio.Web.Client.DayClosure.Overview"))));
                        item.CloseComponent();
                    }));
                    stack.CloseComponent();
                    stack.AddMarkupContent(25, "\n                                        ");
                    stack.OpenComponent<MudItem>(26);
                    stack.AddAttribute(27, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudText>(28);
                        // The localized template is filled with GetDate() through string.Format. A
                        // placeholder such as {0} in the template receives the date. A template
                        // that refers to an index above {0} throws a FormatException.
                        item.AddAttribute(29, "ChildContent", (RenderFragment)(text => text.AddContent(30, string.Format(Localize("DalleRio.Web.Client.DayClosure.OverviewMessage"), GetDate()))));
                        item.CloseComponent();
                    }));
                    stack.CloseComponent();
                }));
                toolbar.CloseComponent();
            }));
            // Shown by the grid when the item list is empty.
            builder.AddAttribute(31, "NoRecordsContent", (RenderFragment)(empty =>
            {
                empty.OpenComponent<MudText>(32);
                empty.AddAttribute(33, "Style", "width:100%");
                empty.AddAttribute(34, "Class", "mx-auto my-5");
                empty.AddAttribute(35, "ChildContent", (RenderFragment)(text => text.AddContent(36, Localize("DalleRio.Web.Client.DayClosure.NoRecords"))));
                empty.CloseComponent();
            }));
            builder.AddAttribute(37, "Columns", (RenderFragment)(columns =>
            {
                // The provider column passes a null aggregate, so it gets no numeric classes and
                // no footer. Sorting maps a null name to "", while the cell renders the null as
                // nothing.
                columns.AddContent(38, Column("DalleRio.Web.Client.DayClosure.OrderProvider", "DalleRio.Web.Client.DayClosure.OrderProviderTooltip", "ProviderName", null,
                    x => x.ProviderName ?? "", x => x.ProviderName));
                columns.AddMarkupContent(39, "\n                                    ");
                // Each numeric column sorts by the raw number but displays the value that
                // cellValue returns. Currency columns therefore sort by amount, not by the
                // formatted text. For example, 9.50 sorts before 10.00 even though "10,00 €" would
                // come first as a string.
                columns.AddContent(40, Column("DalleRio.Web.Client.DayClosure.Orders", "DalleRio.Web.Client.DayClosure.OrdersTooltip", "Count", CountAggregation,
                    x => x.Count, x => x.Count));
                columns.AddMarkupContent(41, "\n                                    ");
                columns.AddContent(42, Column("DalleRio.Web.Client.DayClosure.Sales", "DalleRio.Web.Client.DayClosure.SalesTooltip", "AmountExTax", AmountExTaxAggregation,
                    x => x.AmountExTax, x => CultureInfoExtensions.Currency(x.AmountExTax, StoreCultureInfo)));
                columns.AddMarkupContent(43, "\n                                    ");
                columns.AddContent(44, Column("DalleRio.Web.Client.DayClosure.Tax", "DalleRio.Web.Client.DayClosure.TaxTooltip", "AmountTax", AmountTaxAggregation,
                    x => x.AmountTax, x => CultureInfoExtensions.Currency(x.AmountTax, StoreCultureInfo)));
                columns.AddMarkupContent(45, "\n                                    ");
                columns.AddContent(46, Column("DalleRio.Web.Client.DayClosure.OrderAmount", "DalleRio.Web.Client.DayClosure.OrderAmountTooltip", "Amount", AmountAggregation,
                    x => x.Amount, x => CultureInfoExtensions.Currency(x.Amount, StoreCultureInfo)));
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Builds one TemplateColumn for the revenue grid. The column title is localized once per
        /// render. The header shows that title inside a tooltip holding the localized tooltip text.
        /// Each cell renders whatever cellValue returns for its row.
        /// </summary>
        private RenderFragment Column(string titleKey, string tooltipKey, string field, AggregateDefinition<DayClosureListViewModel> aggregate,
            Func<DayClosureListViewModel, object> sortBy, Func<DayClosureListViewModel, object> cellValue) => builder =>
        {
            builder.OpenComponent<TemplateColumn<DayClosureListViewModel>>(0);
            builder.AddAttribute(1, "Title", Localize(titleKey));
            builder.AddAttribute(2, "Field", field);
            // Only columns with an aggregate get the number header and cell classes and the
            // aggregate definition. With a null aggregate, sequence numbers 3 to 5 are skipped,
            // which is allowed because the numbers only need to rise.
            if (aggregate != null)
            {
                builder.AddAttribute(3, "HeaderClass", NumberHeaderClass);
                builder.AddAttribute(4, "CellClass", NumberCellClass);
                builder.AddAttribute(5, "AggregateDefinition", aggregate);
            }
            // SortBy receives the raw value returned by the sortBy delegate, which is separate
            // from the displayed cell text.
            builder.AddAttribute(6, "SortBy", sortBy);
            // The header context is ignored; the template only depends on the two keys captured by
            // this call.
            builder.AddAttribute(7, "HeaderTemplate", (RenderFragment<HeaderContext<DayClosureListViewModel>>)(_ => header =>
            {
                header.OpenComponent<MudTooltip>(8);
                header.AddAttribute(9, "Text", Localize(tooltipKey));
                header.AddAttribute(10, "ChildContent", (RenderFragment)(text => text.AddContent(11, Localize(titleKey))));
                header.CloseComponent();
            }));
            builder.AddAttribute(12, "CellTemplate", (RenderFragment<CellContext<DayClosureListViewModel>>)(context => cell =>
            {
                // cellValue is called on every render of each visible cell, so the currency
                // formatting runs per cell and is not cached.
                cell.AddContent(13, cellValue(context.Item));
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Status badge for a step card. Both delegates run each time the fragment renders. A
        /// completed step shows a 117px green "complete" badge with a check icon. Otherwise an 83px
        /// badge shows a question icon, with its background colour taken from getTodoColor.
        /// </summary>
        private RenderFragment StepStatus(Func<bool> isCompleted, Func<string> getTodoColor) => builder =>
        {
            // getTodoColor is only called when the step is not completed, so it is never evaluated
            // for a finished step.
            if (isCompleted())
            {
                builder.OpenComponent<MudPaper>(0);
                builder.AddAttribute(1, "Height", "25px");
                builder.AddAttribute(2, "Width", "117px");
                builder.AddAttribute(3, "Style", "background-color:green;");
                builder.AddAttribute(4, "ChildContent", StatusLabel(DalleRio.Application.Client.Icon.Check.Solid, "DalleRio.Web.Client.DayClosure.Complete"));
                builder.CloseComponent();
                return;
            }

            builder.OpenComponent<MudPaper>(5);
            builder.AddAttribute(6, "Height", "25px");
            builder.AddAttribute(7, "Width", "83px");
            // The colour string is put straight into the CSS, so getTodoColor must return a valid
            // CSS colour value.
            builder.AddAttribute(8, "Style", "background-color:" + getTodoColor() + ";");
            builder.AddAttribute(9, "ChildContent", StatusLabel(DalleRio.Application.Client.Icon.CircleQuestion.Solid, "DalleRio.Web.Client.DayClosure.Todo"));
            builder.CloseComponent();
        };

        /// <summary>
        /// Centred row of a small white icon and white localized text, used inside the coloured
        /// step badges.
        /// </summary>
        private RenderFragment StatusLabel(string icon, string textKey) => builder =>
        {
            builder.OpenComponent<MudStack>(0);
            builder.AddAttribute(1, "Row", true);
            builder.AddAttribute(2, "Justify", (Justify?)Justify.Center);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudIcon>(4);
                stack.AddAttribute(5, "Icon", icon);
                stack.AddAttribute(6, "Size", Size.Small);
                stack.AddAttribute(7, "Style", StatusIconStyle);
                stack.CloseComponent();
                stack.AddMarkupContent(8, "\n                                        ");
                stack.OpenComponent<MudText>(9);
                stack.AddAttribute(10, "Style", "color:white");
                stack.AddAttribute(11, "ChildContent", (RenderFragment)(text => text.AddContent(12, Localize(textKey))));
                stack.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Left-aligned variant of the badge content for the overview header. It always uses the
        /// question icon, whichever readiness text it shows.
        /// </summary>
        private RenderFragment ReadinessLabel(string textKey) => builder =>
        {
            builder.OpenComponent<MudStack>(0);
            builder.AddAttribute(1, "Row", true);
            builder.AddAttribute(2, "Justify", (Justify?)Justify.FlexStart);
            builder.AddAttribute(3, "Class", "pl-2");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudIcon>(5);
                stack.AddAttribute(6, "Icon", DalleRio.Application.Client.Icon.CircleQuestion.Solid);
                stack.AddAttribute(7, "Size", Size.Small);
                stack.AddAttribute(8, "Style", StatusIconStyle);
                stack.CloseComponent();
                stack.AddMarkupContent(9, "\n                                    ");
                stack.OpenComponent<MudText>(10);
                stack.AddAttribute(11, "Style", "color:white");
                stack.AddAttribute(12, "ChildContent", (RenderFragment)(text => text.AddContent(13, Localize(textKey))));
                stack.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Bold h6 heading filling the full width of a step card.
        /// </summary>
        private RenderFragment StepTitle(string textKey) => builder =>
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "xs", 12);
            builder.AddAttribute(2, "Class", "pa-0");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudText>(4);
                item.AddAttribute(5, "Style", "font-weight:bold;");
                item.AddAttribute(6, "Typo", Typo.h6);
                item.AddAttribute(7, "ChildContent", (RenderFragment)(text => text.AddContent(8, Localize(textKey))));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Body2 paragraph under the hint area of a step card.
        /// </summary>
        private RenderFragment StepDescription(string textKey) => builder =>
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "xs", 12);
            builder.AddAttribute(2, "Class", "pa-0");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudText>(4);
                item.AddAttribute(5, "Typo", Typo.body2);
                item.AddAttribute(6, "ChildContent", (RenderFragment)(text => text.AddContent(7, Localize(textKey))));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Renders one hint line as "* value text". For example, a value of 3 with the localized
        /// text "orders not completed" gives "* 3 orders not completed". The value is an object, so
        /// it can be a count or an already formatted currency string.
        /// </summary>
        private RenderFragment Hint(object value, string textKey) => builder =>
        {
            builder.OpenComponent<MudText>(0);
            builder.AddAttribute(1, "Typo", Typo.body2);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(3, "* ");
                text.AddContent(4, value);
                text.AddContent(5, " ");
                text.AddContent(6, Localize(textKey));
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Empty 80px block with the same classes as the orders and employees hint areas. It keeps
        /// a card the same height when it has no hints to show.
        /// </summary>
        private RenderFragment EmptyHintRow => builder =>
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "Style", "height:80px;");
            builder.AddAttribute(2, "xs", 12);
            builder.AddAttribute(3, "Class", "pa-0 pt-2 pb-2");
            builder.CloseComponent();
        };
    }
}
