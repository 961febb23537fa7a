/*
 * Renders a courier wallet dialog directly with RenderTreeBuilder instead of Razor markup. The
 * dialog has three areas: a courier picker next to cash, card and online totals; an amount input
 * with numpad, deposit and withdraw buttons; and a transfer history with shift picker, print
 * button and sortable table. All state and actions come from WalletBase. This class only reads
 * them, and wires callbacks that write SelectedCourier, SelectedShiftId or the amount back, or
 * that call the base's save, numpad and print methods. Most inputs and buttons stay disabled while
 * Id equals Guid.Empty. The static helpers wrap each element in OpenRegion, so callers pass one
 * sequence number and every helper can number its own frames from 0.
 */
using System;
using System.Linq;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Client.Components.Mud.Inputs;
using DalleRio.Application.Events;
using DalleRio.ProviderConnector.Domain;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Employees.Wallet
{
    /// <summary>
    /// Holds no state of its own; it only turns the base class's values into a component tree on
    /// every render.
    /// </summary>
    public class Wallet : WalletBase
    {
        /// <summary>
        /// Title and body are passed as separate RenderFragments, so each builder method starts its
        /// own sequence numbering at 0.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "Class", "dallerio-dialog");
            builder.AddAttribute(2, "Style", "min-width:1100px");
            builder.AddAttribute(3, "TitleContent", new RenderFragment(BuildTitle));
            builder.AddAttribute(4, "DialogContent", new RenderFragment(BuildDialogContent));
            builder.CloseComponent();
        }

        /// <summary>
        /// Every visible label passes through here. Some keys are full page paths and others are
        /// short shared keys like "Online" or "Withdraw", and both are used exactly as written.
        /// </summary>
        private string Localize(string key) => L[key];

        private void BuildTitle(RenderTreeBuilder builder)
        {
            AddText(builder, 0, Typo.body1, Align.Left, Localize("WalletHeader"));
            AddText(builder, 1, Typo.button, Align.Left, Localize("WalletHeaderDescription"));
        }

        private void BuildDialogContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudPaper>(0);
            builder.AddAttribute(1, "Class", "pa-3");
            builder.AddAttribute(2, "Elevation", 0);
            // The sequence numbers 4–14 inside this fragment only need to be constant and in
            // source order within the fragment. Reordering the grids without renumbering would
            // make render diffing match the wrong frames.
            builder.AddAttribute(3, "ChildContent", new RenderFragment(paper =>
            {
                paper.OpenComponent<MudGrid>(4);
                paper.AddAttribute(5, "ChildContent", new RenderFragment(BuildOverview));
                paper.CloseComponent();

                paper.OpenComponent<MudGrid>(6);
                paper.AddAttribute(7, "Class", "align-end");
                paper.AddAttribute(8, "ChildContent", new RenderFragment(BuildAmountInput));
                paper.CloseComponent();

                paper.OpenComponent<MudDivider>(9);
                paper.AddAttribute(10, "Class", "mt-5 mb-5");
                paper.CloseComponent();

                paper.OpenComponent<MudGrid>(11);
                paper.AddAttribute(12, "Class", "align-end");
                paper.AddAttribute(13, "Justify", Justify.Center);
                paper.AddAttribute(14, "ChildContent", new RenderFragment(BuildHistory));
                paper.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Two md=6 items put the courier picker and the totals side by side on medium and wider
        /// screens.
        /// </summary>
        private void BuildOverview(RenderTreeBuilder builder)
        {
            AddItem(builder, 0, 6, BuildCourierSelect);
            AddItem(builder, 1, 6, BuildTotals);
        }

        private void BuildCourierSelect(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudSelect<StoreEmployeeListViewModel>>(0);
            builder.AddAttribute(1, "Label", Localize("DalleRio.Web.Client.Pages.Employees.Wallet.SelectCourier"));
            builder.AddAttribute(2, "Value", SelectedCourier);
            // Value and ValueChanged together act as a two-way binding. Because the callback is
            // created with this as receiver, the component re-renders after SelectedCourier
            // changes, and BuildShiftItems then sees the new courier's shifts.
            builder.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<StoreEmployeeListViewModel>(this, value => SelectedCourier = value));
            builder.AddAttribute(4, "ChildContent", new RenderFragment(items =>
            {
                // Sequences 5–10 repeat for every courier. Blazor allows this inside a loop, but
                // with no @key the items are matched by position when the list changes.
                foreach (var courier in FilteredEmployees)
                {
                    items.OpenComponent<MudSelectItem<StoreEmployeeListViewModel>>(5);
                    items.AddAttribute(6, "Value", courier);
                    items.AddAttribute(7, "ChildContent", new RenderFragment(text =>
                    {
                        text.AddContent(8, courier.FirstName);
                        text.AddContent(9, " ");
                        text.AddContent(10, courier.SurName);
                    }));
                    items.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        private void BuildTotals(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudSimpleTable>(0);
            builder.AddAttribute(1, "ChildContent", new RenderFragment(table =>
            {
                table.OpenElement(2, "tbody");
                // The cash row uses the "Change" key. Every amount is formatted through Currency
                // with the store's culture, while the count is passed raw and turned into text by
                // AddText.
                AddTotalRow(table, 3, Localize("DalleRio.Web.Client.Pages.Employees.Wallet.Change"), CashAmount.Currency(StoreCultureInfo), CashCount);
                AddTotalRow(table, 4, Localize("DalleRio.Web.Client.Pages.Employees.Wallet.Card"), CardAmount.Currency(StoreCultureInfo), CardCount);
                AddTotalRow(table, 5, Localize("Online"), OnlineAmount.Currency(StoreCultureInfo), OnlineCount);
                table.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds one row laid out as label, ":", amount, "-", count, with fixed widths so the
        /// three total rows line up in columns.
        /// </summary>
        private static void AddTotalRow(RenderTreeBuilder builder, int sequence, object label, object amount, object count)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "tr");
            AddTotalCell(builder, 1, "width: 70px;", Align.Left, label);
            // The colon cell is static markup, so it is added as a literal string instead of going
            // through AddTotalCell.
            builder.AddMarkupContent(2, "<td style=\"width: 1px;\">:</td>");
            AddTotalCell(builder, 3, "width: 100px;", Align.Right, amount);
            AddTotalCell(builder, 4, "width: 20px;", Align.Center, "-");
            AddTotalCell(builder, 5, "width: 30px;", Align.Center, count);
            builder.CloseElement();
            builder.CloseRegion();
        }

        private static void AddTotalCell(RenderTreeBuilder builder, int sequence, string style, Align align, object content)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "td");
            builder.AddAttribute(1, "style", style);
            AddText(builder, 2, Typo.body1, align, content);
            builder.CloseElement();
            builder.CloseRegion();
        }

        private void BuildAmountInput(RenderTreeBuilder builder)
        {
            AddItem(builder, 0, 4, input =>
            {
                input.OpenComponent<MudAmountInput>(0);
                input.AddAttribute(1, "Label", Localize("DalleRio.Web.Client.Pages.Employees.Wallet.DepositWithdrawChange"));
                input.AddAttribute(2, "Value", AmountValue);
                input.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<decimal>(this, AmountValueChanged));
                // The input only accepts an amount once Id is non-empty; the numpad button and
                // both save buttons use the same condition.
                input.AddAttribute(4, "Disabled", Id == Guid.Empty);
                input.AddAttribute(5, "Culture", StoreCultureInfo);
                // The reference is assigned after the component renders, so MudAmountInputRef is
                // still unset during the first BuildRenderTree pass.
                input.AddComponentReferenceCapture(6, value => MudAmountInputRef = (MudAmountInput)value);
                input.CloseComponent();
            });
            AddItem(builder, 1, 6, BuildAmountButtons);
        }

        private void BuildAmountButtons(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudStack>(0);
            builder.AddAttribute(1, "Row", true);
            builder.AddAttribute(2, "Justify", Justify.FlexStart);
            builder.AddAttribute(3, "ChildContent", new RenderFragment(buttons =>
            {
                buttons.OpenComponent<MudButton>(4);
                buttons.AddAttribute(5, "Variant", Variant.Outlined);
                buttons.AddAttribute(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => OpenNumpadAsync()));
                buttons.AddAttribute(7, "StartIcon", Icon.Calculator.Solid);
                buttons.AddAttribute(8, "Disabled", Id == Guid.Empty);
                buttons.AddAttribute(9, "ChildContent", new RenderFragment(text => text.AddContent(10, Localize("DalleRio.Web.Client.Pages.Employees.Wallet.OpenNumpad"))));
                buttons.CloseComponent();

                // ButtonColorStatus decides which button is filled. When it is true, Deposit is
                // outlined and Withdraw filled; when false, the reverse. One of the two is always
                // highlighted.
                AddSaveButton(buttons, 11, ButtonColorStatus ? Variant.Outlined : Variant.Filled, Web.Domain.TransactionTypes.Deposit, Localize("DalleRio.Web.Client.Pages.Employees.Wallet.Deposit"));
                AddSaveButton(buttons, 12, !ButtonColorStatus ? Variant.Outlined : Variant.Filled, Web.Domain.TransactionTypes.Withdraw, Localize("Withdraw"));
            }));
            builder.CloseComponent();
        }

        private void AddSaveButton(RenderTreeBuilder builder, int sequence, Variant variant, Web.Domain.TransactionTypes transactionType, string label)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<OneClickButton>(0);
            builder.AddAttribute(1, "Variant", variant);
            // transactionType is captured from the parameter, but Id and AmountValue are read when
            // the click happens, so the save uses the values current at that moment and not those
            // from the render.
            builder.AddAttribute(2, "OnClick", EventCallback.Factory.Create(this, () => SaveAmountAsync(transactionType, Id, AmountValue)));
            builder.AddAttribute(3, "Color", Color.Success);
            // Both buttons need a selected Id and a strictly positive amount. An amount of 0 or -5
            // keeps them disabled, and the direction of the transfer comes only from
            // transactionType.
            builder.AddAttribute(4, "CanClick", Id != Guid.Empty && AmountValue > decimal.Zero);
            builder.AddAttribute(5, "ChildContent", new RenderFragment(text => text.AddContent(6, label)));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private void BuildHistory(RenderTreeBuilder builder)
        {
            // Column widths 6 + 4 + 2 fill a 12-column row, so header, shift picker and print
            // button share one line and the table below takes a full row.
            AddItem(builder, 0, 6, header =>
            {
                AddText(header, 0, Typo.body1, Align.Left, Localize("DalleRio.Web.Client.Pages.Employees.Wallet.TransferHistory"));
                AddText(header, 1, Typo.button, Align.Left, Localize("DalleRio.Web.Client.Pages.Employees.Wallet.TransferHistoryDescription"));
            });
            AddItem(builder, 1, 4, BuildShiftSelect);
            AddItem(builder, 2, 2, print =>
            {
                print.OpenComponent<OneClickButton>(0);
                print.AddAttribute(1, "Variant", Variant.Outlined);
                print.AddAttribute(2, "Size", Size.Medium);
                print.AddAttribute(3, "OnClick", EventCallback.Factory.Create(this, () => PrintEndOfShiftTicket()));
                // Printing needs only a non-empty Id. Unlike saving, it does not depend on the
                // amount.
                print.AddAttribute(4, "CanClick", Id != Guid.Empty);
                print.AddAttribute(5, "ChildContent", new RenderFragment(content =>
                {
                    content.OpenComponent<MudIcon>(6);
                    content.AddAttribute(7, "Class", "mr-2");
                    content.AddAttribute(8, "Icon", Icon.Print.Solid);
                    content.CloseComponent();
                    content.AddContent(9, " ");
                    content.AddContent(10, Localize("DalleRio.Web.Client.Pages.Employees.Wallet.Print"));
                }));
                print.CloseComponent();
            });
            AddItem(builder, 3, 12, BuildHistoryTable);
        }

        private void BuildShiftSelect(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudSelect<Guid>>(0);
            builder.AddAttribute(1, "Label", Localize("DalleRio.Web.Client.Pages.Employees.Wallet.SelectShift"));
            builder.AddAttribute(2, "Disabled", Id == Guid.Empty);
            builder.AddAttribute(3, "Value", SelectedShiftId);
            builder.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<Guid>(this, value => SelectedShiftId = value));
            // The item list is rebuilt from SelectedCourier on each render, so choosing another
            // courier replaces the shifts offered.
            builder.AddAttribute(5, "ChildContent", new RenderFragment(BuildShiftItems));
            builder.CloseComponent();
        }

        private void BuildShiftItems(RenderTreeBuilder builder)
        {
            // With no courier, or a courier with no shifts, the list holds a single "Latest" item
            // whose value is Guid.Empty. That keeps the select from being empty.
            if (SelectedCourier.IsNotNull())
            {
                if (SelectedCourier.Shifts.Count() > 0)
                {
                    foreach (var shift in SelectedCourier.Shifts)
                    {
                        // Only the shift whose Id matches the first element of Shifts gets the
                        // "Latest" label. For shifts A, B, C, A shows "Latest", while B and C show
                        // their start and end times. Shifts is enumerated again by Count, First
                        // and the loop.
                        if (shift.Id == SelectedCourier.Shifts.First().Id)
                        {
                            AddShiftItem(builder, 0, shift.Id, Localize("DalleRio.Web.Client.Pages.Employees.Wallet.Latest"));
                        }
                        else
                        {
                            // ShiftStart and ShiftEnd are put into the string with default
                            // formatting, not with StoreCultureInfo as the table dates are.
                            AddShiftItem(builder, 1, shift.Id, $"{shift.ShiftStart} - {shift.ShiftEnd}");
                        }
                    }
                }
                else
                {
                    AddShiftItem(builder, 2, Guid.Empty, Localize("DalleRio.Web.Client.Pages.Employees.Wallet.Latest"));
                }
            }
            else
            {
                AddShiftItem(builder, 3, Guid.Empty, Localize("DalleRio.Web.Client.Pages.Employees.Wallet.Latest"));
            }
        }

        /// <summary>
        /// The label is captured by the ChildContent closure. The select value is the Guid, which
        /// SelectedShiftId receives through ValueChanged.
        /// </summary>
        private static void AddShiftItem(RenderTreeBuilder builder, int sequence, Guid value, string label)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudSelectItem<Guid>>(0);
            builder.AddAttribute(1, "Value", value);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(text => text.AddContent(3, label)));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private void BuildHistoryTable(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudTable<WalletDetailViewModel>>(0);
            // The table only renders whatever WalletDetailViewModels holds; filtering by courier
            // or shift happens outside this builder.
            builder.AddAttribute(1, "Items", WalletDetailViewModels);
            builder.AddAttribute(2, "Hover", true);
            builder.AddAttribute(3, "FixedHeader", true);
            // A fixed 350px height with FixedHeader keeps the column titles visible while a long
            // history scrolls.
            builder.AddAttribute(4, "Height", "350px");
            builder.AddAttribute(5, "HeaderContent", new RenderFragment(BuildHistoryHeader));
            // RenderFragment<T> gives MudTable a factory: for each WalletDetailViewModel it
            // returns a fragment that calls BuildHistoryRow with that item.
            builder.AddAttribute(6, "RowTemplate", new RenderFragment<WalletDetailViewModel>(walletInfo => row => BuildHistoryRow(row, walletInfo)));
            builder.CloseComponent();
        }

        private void BuildHistoryHeader(RenderTreeBuilder builder)
        {
            AddTableCell(builder, 0, null, sortHeader =>
            {
                sortHeader.OpenComponent<MudTableSortLabel<WalletDetailViewModel>>(0);
                sortHeader.AddAttribute(1, "InitialDirection", SortDirection.Descending);
                // Sorting uses CreatedAt.Ticks, a number that orders chronologically, and the
                // initial direction is descending, so the newest transfers appear first.
                sortHeader.AddAttribute(2, "SortBy", new Func<WalletDetailViewModel, object>(x => x.CreatedAt.Ticks));
                sortHeader.AddAttribute(3, "ChildContent", new RenderFragment(text =>
                {
                    text.AddContent(4, Localize("Date"));
                    text.AddContent(5, "/");
                    text.AddContent(6, Localize("Time"));
                }));
                sortHeader.CloseComponent();
            });
            AddTableCell(builder, 1, "TableCellNumber", text => text.AddContent(0, Localize("Amount")));
            AddTableCell(builder, 2, null, text => text.AddContent(0, Localize("DalleRio.Web.Client.Pages.Employees.Wallet.TransactionType")));
            AddTableCell(builder, 3, null, text => text.AddContent(0, Localize("Info")));
        }

        private void BuildHistoryRow(RenderTreeBuilder builder, WalletDetailViewModel walletInfo)
        {
            AddTableDataCell(builder, 0, null, text =>
            {
                // Date and time are formatted separately with the store's culture and time zone,
                // so the display follows the store's setup and not the browser's.
                text.AddContent(0, walletInfo.CreatedAt.ShortDate(StoreCultureInfo, StoreTimeZone));
                text.AddContent(1, " ");
                text.AddContent(2, walletInfo.CreatedAt.ShortTime(StoreCultureInfo, StoreTimeZone));
            });
            AddTableDataCell(builder, 1, "TableCellNumber", amount =>
            {
                // The PaymentIcons component comes before the formatted amount, so each amount
                // shows its payment type next to it.
                amount.OpenComponent<DalleRio.Web.Components.PaymentIcons>(0);
                amount.AddAttribute(1, "PaymentType", walletInfo.PaymentType);
                amount.CloseComponent();
                amount.AddContent(2, walletInfo.Amount.Currency(StoreCultureInfo));
            });
            // The localization key is built from the enum value's fully qualified name, so each
            // transaction type needs a matching resource entry.
            AddTableDataCell(builder, 2, null, text => text.AddContent(0, Localize(walletInfo.TransactionType.GetFullyQualifiedName())));
            AddTableDataCell(builder, 3, null, text => text.AddContent(0, walletInfo.ExtraInfo));
        }

        /// <summary>
        /// A null cssClass skips the Class attribute entirely. Leaving out sequence 1 is allowed
        /// because the numbers only have to increase.
        /// </summary>
        private static void AddTableCell(RenderTreeBuilder builder, int sequence, string cssClass, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudTh>(0);
            if (cssClass != null)
            {
                builder.AddAttribute(1, "Class", cssClass);
            }
            builder.AddAttribute(2, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Same structure as AddTableCell, but it emits MudTd body cells instead of MudTh header
        /// cells.
        /// </summary>
        private static void AddTableDataCell(RenderTreeBuilder builder, int sequence, string cssClass, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudTd>(0);
            if (cssClass != null)
            {
                builder.AddAttribute(1, "Class", cssClass);
            }
            builder.AddAttribute(2, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// md is the item's width out of MudGrid's 12 columns at the medium breakpoint. Every grid
        /// item in this class is created through this helper.
        /// </summary>
        private static void AddItem(RenderTreeBuilder builder, int sequence, int md, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "md", md);
            builder.AddAttribute(2, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// content is an object, so strings, formatted currency and raw counts all go through
        /// AddContent's string conversion, inside a MudText with the given typography and
        /// alignment.
        /// </summary>
        private static void AddText(RenderTreeBuilder builder, int sequence, Typo typo, Align align, object content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudText>(0);
            builder.AddAttribute(1, "Typo", typo);
            builder.AddAttribute(2, "Align", align);
            builder.AddAttribute(3, "ChildContent", new RenderFragment(text => text.AddContent(4, content)));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
