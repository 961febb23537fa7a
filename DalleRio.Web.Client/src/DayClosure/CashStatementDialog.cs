/*
 * Renders the day-closure cash statement dialog as a step-by-step wizard, and the base class's
 * CurrentStep decides which body panel appears. A header with a title and a close icon is always
 * drawn. The body then shows one of four panels: entry of the counted cash, a table of income and
 * expense entries, a verification summary with cash-handling choices, or a free-text note. Inputs
 * write back into base-class properties such as CountedCashAmount and ExtraInfo, and buttons call
 * base-class handlers such as NextStep, PreviousStep, Cancel and AddCashStatement, whose state
 * changes decide what the next render shows. When AddDirectExpenseIncome is true the footer
 * buttons are left out and the table step gets its own title.
 */
using System;
using DalleRio.Application.Client.Components.Mud.Flex;
using DalleRio.Application.Client.Components.Mud.Inputs;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.DayClosure;

/// <summary>
/// Only the render tree is defined here. The data, the localizer L, StoreCultureInfo, StoreTimeZone
/// and every handler used come from CashStatementDialogBase, so a change in behaviour belongs there
/// and this class controls layout and event wiring.
/// </summary>
public class CashStatementDialog : CashStatementDialogBase
{
    #region Methods

    /// <summary>
    /// Builds the whole dialog on every render. The integer passed to each builder call is a
    /// sequence number that Blazor's diffing uses to match nodes with the previous render, so each
    /// number belongs to one source position and none is reused. When adding or moving elements,
    /// keep the numbers unique and increasing in source order, or sibling components may be matched
    /// to the wrong earlier node and lose their state. Each step branch uses its own number range,
    /// so switching steps replaces the panel's components instead of reusing them.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The dialog frame gets the shared dallerio-dialog class and a maximum width of 800px. Its
        // two fragment parameters, DialogContent and DialogActions, are the body and footer built
        // below, and both are rebuilt on each render from the current state.
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "Class", "dallerio-dialog");
        builder.AddAttribute(2, "Style", "max-width:800px;");
        builder.AddAttribute(3, "DialogContent", (RenderFragment)((builder3) =>
        {
            // This card holds only the header and is closed before any step panel opens, so the
            // panels are siblings of the card inside DialogContent, not children of it. The mx-n6
            // class applies negative side margins so the header strip runs to the dialog's edges
            // instead of sitting inside its padding, and elevation 0 removes the card's shadow.
            builder3.OpenComponent<MudCard>(4);
            builder3.AddAttribute(5, "Class", "mx-n6");
            builder3.AddAttribute(6, "Elevation", 0);
            builder3.AddAttribute(7, "ChildContent", (RenderFragment)((builder5) =>
            {
                builder5.OpenComponent<MudCardHeader>(8);
                builder5.AddAttribute(9, "Class", "dallerio-account-popup-header mt-n2 pr-0 flex-row flex-grow-1 align-content-center");
                builder5.AddAttribute(10, "Style", $"height:40px;");
                builder5.AddAttribute(11, "ChildContent", (RenderFragment)((builder7) =>
                {
                    // The fixed receipts title is used only when both conditions hold: the dialog
                    // was opened for direct entries and the step is IncomeExpenseTable. For
                    // example, with AddDirectExpenseIncome true but CurrentStep CountCash, the
                    // else branch runs and the title is taken from the step name.
                    if (AddDirectExpenseIncome == true && CurrentStep == CashStatementSteps.IncomeExpenseTable)
                    {
                        builder7.OpenComponent<MudText>(12);
                        builder7.AddAttribute(13, "Class", "flex-grow-1");
                        builder7.AddAttribute(14, "ChildContent", (RenderFragment)((builder9) =>
                        {
                            builder9.AddContent(15, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Title.AddExpenseIncomeReceipts"]);
                        }));
                        builder7.CloseComponent();
                    }
                    else
                    {
                        builder7.OpenComponent<MudText>(16);
                        builder7.AddAttribute(17, "Class", "flex-grow-1");
                        builder7.AddAttribute(18, "ChildContent", (RenderFragment)((builder9) =>
                        {
                            // The resource key is built from the enum member's name, so
                            // CurrentStep VerifyCalculation looks up the key ending in
                            // Title.VerifyCalculation. Renaming or adding a CashStatementSteps
                            // member therefore needs a matching resource entry.
                            builder9.AddContent(19, L[$"DalleRio.Web.Client.DayClosure.CashStatementDialog.Title.{CurrentStep}"]);
                        }));
                        builder7.CloseComponent();
                    }
                    // The close icon calls the same Cancel handler as the footer's Cancel button.
                    // Unlike the footer button, it is drawn whatever the value of
                    // AddDirectExpenseIncome, so it stays available in direct entry mode, where
                    // the footer is empty.
                    builder7.OpenComponent<MudIconButton>(20);
                    builder7.AddAttribute(21, "Icon", "fa-solid fa-times-circle");
                    // The radial gradient paints a white disc over the inner 30% of the button,
                    // behind the icon, so the glyph's cut-out shows white instead of the header
                    // colour.
                    builder7.AddAttribute(22, "Style", $"background:radial-gradient(at center, white 30%, transparent 30%);");
                    builder7.AddAttribute(23, "Color", Color.Error);
                    builder7.AddAttribute(24, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
                    builder7.CloseComponent();
                }));
                builder5.CloseComponent();
            }));
            builder3.CloseComponent();
            // At most one of the four step panels is rendered per pass. A CurrentStep value that
            // matches none of these branches leaves the body with only the header card.
            if (CurrentStep == CashStatementSteps.CountCash)
            {
                builder3.OpenComponent<MudStack>(25);
                builder3.AddAttribute(26, "ChildContent", (RenderFragment)((builder5) =>
                {
                    builder5.OpenComponent<MudText>(27);
                    builder5.AddAttribute(28, "Class", "mt-4");
                    builder5.AddAttribute(29, "ChildContent", (RenderFragment)((builder7) =>
                    {
                        builder7.AddContent(30, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.CountedAmountPrompt"]);
                    }));
                    builder5.CloseComponent();
                    // This whitespace markup keeps the spacing that sat between the inline
                    // elements in the template source. Removing these whitespace entries can
                    // change the gap between neighbouring inline items.
                    builder5.AddMarkupContent(31, "\n                ");
                    builder5.OpenComponent<MudFlex>(32);
                    builder5.AddAttribute(33, "Inline", true);
                    // The flex row is inline, with its content centred and a column gap of 4, so
                    // the amount input and the numpad button sit side by side on one line.
                    builder5.AddAttribute(34, "AlignContent", (AlignContent?)AlignContent.Center);
                    builder5.AddAttribute(35, "ColumnGap", (int?)4);
                    builder5.AddAttribute(36, "ChildContent", (RenderFragment)((builder7) =>
                    {
                        // The amount input formats and parses with StoreCultureInfo, so its
                        // decimal and group separators follow the store's culture and not the
                        // browser's.
                        builder7.OpenComponent<MudAmountInput>(37);
                        builder7.AddAttribute(38, "Label", L["DalleRio.Web.Client.DayClosure.CashStatementDialog.CountedAmount"]);
                        builder7.AddAttribute(39, "Culture", StoreCultureInfo);
                        builder7.AddAttribute(40, "Value", CountedCashAmount);
                        // This is a two-way binding. Value supplies the current CountedCashAmount,
                        // and ValueChanged assigns the user's decimal back to that property. The
                        // dialog is the receiver, so the change event is dispatched through this
                        // component and the new amount takes part in its next render.
                        builder7.AddAttribute(41, "ValueChanged", EventCallback.Factory.Create<decimal>(this, EventCallback.Factory.CreateInferred(this, value => CountedCashAmount = value, CountedCashAmount)));
                        // After render, the live input instance is stored in
                        // CountedCashAmountInput. The verification panel's input assigns the same
                        // field, and only one panel renders at a time, so the field refers to the
                        // input of whichever of those two steps was rendered most recently.
                        builder7.AddComponentReferenceCapture(42, value => CountedCashAmountInput = (MudAmountInput)value);
                        builder7.CloseComponent();
                        builder7.AddMarkupContent(43, "\n                    ");
                        builder7.OpenComponent<MudButton>(44);
                        // The small outlined button calls ShowCountedCashNumpad on the base class
                        // without arguments. Its mt-4 and mb-2 margins push it down within the
                        // row.
                        builder7.AddAttribute(45, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowCountedCashNumpad));
                        builder7.AddAttribute(46, "Variant", Variant.Outlined);
                        builder7.AddAttribute(47, "Size", Size.Small);
                        builder7.AddAttribute(48, "Class", "mt-4 mb-2");
                        builder7.AddAttribute(49, "ChildContent", (RenderFragment)((builder9) =>
                        {
                            builder9.AddContent(50, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Numpad"]);
                        }));
                        builder7.CloseComponent();
                    }));
                    builder5.CloseComponent();
                }));
                builder3.CloseComponent();
            }
            else if (CurrentStep == CashStatementSteps.IncomeExpenseTable)
            {
                // Table step: a prompt, then a right-aligned button that calls AddCashStatement,
                // then a read-only, sortable table of CashStatements. This step is also where the
                // dialog lands in direct entry mode.
                builder3.OpenComponent<MudStack>(51);
                builder3.AddAttribute(52, "ChildContent", (RenderFragment)((builder5) =>
                {
                    builder5.OpenComponent<MudText>(53);
                    builder5.AddAttribute(54, "Class", "mt-4");
                    builder5.AddAttribute(55, "ChildContent", (RenderFragment)((builder7) =>
                    {
                        builder7.AddContent(56, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.IncomeExpenseTablePrompt"]);
                    }));
                    builder5.CloseComponent();
                    builder5.AddMarkupContent(57, "\n                ");
                    builder5.OpenComponent<MudFlex>(58);
                    builder5.AddAttribute(59, "Justify", (Justify?)Justify.FlexEnd);
                    builder5.AddAttribute(60, "ChildContent", (RenderFragment)((builder7) =>
                    {
                        builder7.OpenComponent<MudButton>(61);
                        builder7.AddAttribute(62, "Variant", Variant.Filled);
                        builder7.AddAttribute(63, "Color", Color.Primary);
                        // AddCashStatement is bound without arguments. What it adds to
                        // CashStatements, and how, is decided entirely by the base class; the
                        // table shows the result on the next render.
                        builder7.AddAttribute(64, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, AddCashStatement));
                        builder7.AddAttribute(65, "ChildContent", (RenderFragment)((builder9) =>
                        {
                            builder9.AddContent(66, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.AddIncomeOrExpense"]);
                        }));
                        builder7.CloseComponent();
                    }));
                    builder5.CloseComponent();
                    builder5.AddMarkupContent(67, "\n                ");
                    // The table is typed on DayClosureCashStatement, so each SortBy selector and
                    // the RowTemplate context below receive that item type directly.
                    builder5.OpenComponent<MudTable<DayClosureCashStatement>>(68);
                    // Items is read again on every render. After a base-class handler changes
                    // CashStatements, the next render shows the updated list, and an empty
                    // collection shows the header with no rows.
                    builder5.AddAttribute(69, "Items", CashStatements);
                    builder5.AddAttribute(70, "Bordered", true);
                    builder5.AddAttribute(71, "Hover", true);
                    builder5.AddAttribute(72, "FixedHeader", true);
                    // ReadOnly turns off MudTable's inline row editing, so entries change only
                    // through the Edit and Delete buttons in each row. Bordered, Hover, Striped
                    // and Dense affect only appearance. FixedHeader keeps the column titles in
                    // view when the table scrolls.
                    builder5.AddAttribute(73, "ReadOnly", true);
                    builder5.AddAttribute(74, "Striped", true);
                    builder5.AddAttribute(75, "Dense", true);
                    builder5.AddAttribute(76, "HeaderContent", (RenderFragment)((builder7) =>
                    {
                        builder7.OpenComponent<MudTh>(77);
                        builder7.AddAttribute(78, "ChildContent", (RenderFragment)((builder9) =>
                        {
                            builder9.OpenComponent<MudTableSortLabel<DayClosureCashStatement>>(79);
                            // Ledger type sorts by the enum member's name as text, not by its
                            // numeric value or by the localized label shown in the cell. For
                            // example, CalculatedRevenue sorts before StartingAmount because C
                            // comes before S.
                            builder9.AddAttribute(80, "SortBy", (Func<DayClosureCashStatement, object>)(x => x.LedgerType.ToString()));
                            builder9.AddAttribute(81, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.AddContent(82, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.LedgerType"]);
                            }));
                            builder9.CloseComponent();
                        }));
                        builder7.CloseComponent();
                        builder7.AddMarkupContent(83, "\n                        ");
                        builder7.OpenComponent<MudTh>(84);
                        builder7.AddAttribute(85, "ChildContent", (RenderFragment)((builder9) =>
                        {
                            builder9.OpenComponent<MudTableSortLabel<DayClosureCashStatement>>(86);
                            // Description sorts by its raw string, using the comparison MudTable
                            // applies to the returned object.
                            builder9.AddAttribute(87, "SortBy", (Func<DayClosureCashStatement, object>)(x => x.Description));
                            builder9.AddAttribute(88, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.AddContent(89, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Description"]);
                            }));
                            builder9.CloseComponent();
                        }));
                        builder7.CloseComponent();
                        builder7.AddMarkupContent(90, "\n                        ");
                        builder7.OpenComponent<MudTh>(91);
                        builder7.AddAttribute(92, "ChildContent", (RenderFragment)((builder9) =>
                        {
                            builder9.OpenComponent<MudTableSortLabel<DayClosureCashStatement>>(93);
                            // The amount column sorts by the stored decimal. For example, 9.50
                            // comes before 12.00, which a text sort of the formatted currency
                            // strings would reverse.
                            builder9.AddAttribute(94, "SortBy", (Func<DayClosureCashStatement, object>)(x => x.AmountIncTax));
                            builder9.AddAttribute(95, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.AddContent(96, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.AmountIncTax"]);
                            }));
                            builder9.CloseComponent();
                        }));
                        builder7.CloseComponent();
                        builder7.AddMarkupContent(97, "\n                        ");
                        builder7.OpenComponent<MudTh>(98);
                        builder7.AddAttribute(99, "ChildContent", (RenderFragment)((builder9) =>
                        {
                            builder9.OpenComponent<MudTableSortLabel<DayClosureCashStatement>>(100);
                            // Receipt dates sort by the underlying ReceiptDateTime value, not by
                            // the short-date text shown in the cell. Two receipts on the same
                            // displayed day still keep their order by time.
                            builder9.AddAttribute(101, "SortBy", (Func<DayClosureCashStatement, object>)(x => x.ReceiptDateTime));
                            builder9.AddAttribute(102, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.AddContent(103, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.ReceiptDateTime"]);
                            }));
                            builder9.CloseComponent();
                        }));
                        builder7.CloseComponent();
                        builder7.AddMarkupContent(104, "\n                        ");
                        // The actions header has plain text and no sort label, because its column
                        // holds buttons and no data to order by.
                        builder7.OpenComponent<MudTh>(105);
                        builder7.AddAttribute(106, "ChildContent", (RenderFragment)((builder9) =>
                        {
                            builder9.AddContent(107, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Actions"]);
                        }));
                        builder7.CloseComponent();
                    }));
                    // RowTemplate runs once per item, with context bound to that
                    // DayClosureCashStatement. Each cell's DataLabel repeats its header text so
                    // MudTable can label cells when it stacks a row's cells on narrow screens.
                    builder5.AddAttribute(108, "RowTemplate", (RenderFragment<DayClosureCashStatement>)((context) => builder6 =>
                    {
                        builder6.OpenComponent<MudTd>(109);
                        builder6.AddAttribute(110, "DataLabel", L["DalleRio.Web.Client.DayClosure.CashStatementDialog.LedgerType"]);
                        builder6.AddAttribute(111, "ChildContent", (RenderFragment)((builder8) =>
                        {
                            // The ledger type cell is localized with the key returned by
                            // GetFullyQualifiedName, so every ledger type that can appear in
                            // CashStatements needs a resource entry under that key.
                            builder8.AddContent(112, L[context.LedgerType.GetFullyQualifiedName()]);
                        }));
                        builder6.CloseComponent();
                        builder6.AddMarkupContent(113, "\n                        ");
                        builder6.OpenComponent<MudTd>(114);
                        builder6.AddAttribute(115, "DataLabel", L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Description"]);
                        builder6.AddAttribute(116, "ChildContent", (RenderFragment)((builder8) =>
                        {
                            builder8.AddContent(117, context.Description);
                        }));
                        builder6.CloseComponent();
                        builder6.AddMarkupContent(118, "\n                        ");
                        builder6.OpenComponent<MudTd>(119);
                        builder6.AddAttribute(120, "DataLabel", L["DalleRio.Web.Client.DayClosure.CashStatementDialog.AmountIncTax"]);
                        // The amount cell gets the TableCellNumber class and is formatted as
                        // currency with StoreCultureInfo. The value shown includes tax, as the
                        // AmountIncTax property holds it.
                        builder6.AddAttribute(121, "Class", "TableCellNumber");
                        builder6.AddAttribute(122, "ChildContent", (RenderFragment)((builder8) =>
                        {
                            builder8.AddContent(123, context.AmountIncTax.Currency(StoreCultureInfo));
                        }));
                        builder6.CloseComponent();
                        builder6.AddMarkupContent(124, "\n                        ");
                        builder6.OpenComponent<MudTd>(125);
                        builder6.AddAttribute(126, "DataLabel", L["DalleRio.Web.Client.DayClosure.CashStatementDialog.ReceiptDateTime"]);
                        builder6.AddAttribute(127, "ChildContent", (RenderFragment)((builder8) =>
                        {
                            // The receipt date is shown as a short date, formatted with the
                            // store's culture and time zone rather than the browser's.
                            builder8.AddContent(128, context.ReceiptDateTime.ShortDate(StoreCultureInfo, StoreTimeZone));
                        }));
                        builder6.CloseComponent();
                        builder6.AddMarkupContent(129, "\n                        ");
                        builder6.OpenComponent<MudTd>(130);
                        builder6.AddAttribute(131, "ChildContent", (RenderFragment)((builder8) =>
                        {
                            builder8.OpenComponent<MudStack>(132);
                            builder8.AddAttribute(133, "Row", true);
                            builder8.AddAttribute(134, "Spacing", 2);
                            builder8.AddAttribute(135, "ChildContent", (RenderFragment)((builder10) =>
                            {
                                builder10.OpenComponent<MudButton>(136);
                                builder10.AddAttribute(137, "Variant", Variant.Filled);
                                builder10.AddAttribute(138, "Color", Color.Primary);
                                // The handler lambda captures the row's context, so
                                // EditCashStatement receives the item of the row that was clicked.
                                // The call is awaited, so the callback completes only after the
                                // edit finishes.
                                builder10.AddAttribute(139, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async _ =>
                                {
                                    await EditCashStatement(context);
                                }));
                                // Rows whose ledger type is StartingAmount or CalculatedRevenue
                                // cannot be edited here. The Delete button repeats the same
                                // condition, and the two must be kept identical.
                                builder10.AddAttribute(140, "Disabled", context.LedgerType is DayClosureCashStatementLedgerTypes.StartingAmount or DayClosureCashStatementLedgerTypes.CalculatedRevenue);
                                builder10.AddAttribute(141, "ChildContent", (RenderFragment)((builder12) =>
                                {
                                    builder12.AddContent(142, L["Edit"]);
                                }));
                                builder10.CloseComponent();
                                builder10.AddMarkupContent(143, "\n                                ");
                                builder10.OpenComponent<MudButton>(144);
                                builder10.AddAttribute(145, "Variant", Variant.Outlined);
                                builder10.AddAttribute(146, "Color", Color.Error);
                                builder10.AddAttribute(147, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async _ =>
                                {
                                    await DeleteCashStatement(context);
                                }));
                                // This is the same guard as on Edit: StartingAmount and
                                // CalculatedRevenue rows cannot be deleted, and every other ledger
                                // type gets both buttons enabled. DeleteCashStatement receives the
                                // clicked row's item, captured in the same way as for Edit.
                                builder10.AddAttribute(148, "Disabled", context.LedgerType is DayClosureCashStatementLedgerTypes.StartingAmount or DayClosureCashStatementLedgerTypes.CalculatedRevenue);
                                builder10.AddAttribute(149, "ChildContent", (RenderFragment)((builder12) =>
                                {
                                    builder12.AddContent(150, L["Delete"]);
                                }));
                                builder10.CloseComponent();
                            }));
                            builder8.CloseComponent();
                        }));
                        builder6.CloseComponent();
                    }));
                    builder5.CloseComponent();
                }));
                builder3.CloseComponent();
            }
            else if (CurrentStep == CashStatementSteps.VerifyCalculation)
            {
                // Verification step: a bold first instruction, then a two-column grid with the
                // summary figures on the left and a counted-amount input on the right. A bold
                // second instruction follows, with three buttons that choose what happens to the
                // cash.
                builder3.OpenComponent<MudText>(151);
                builder3.AddAttribute(152, "Class", "mt-4");
                builder3.AddAttribute(153, "ChildContent", (RenderFragment)((builder5) =>
                {
                    builder5.OpenElement(154, "b");
                    builder5.AddContent(155, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.VerifyStep1"]);
                    builder5.CloseElement();
                }));
                builder3.CloseComponent();
                builder3.AddMarkupContent(156, "\n            ");
                // The outer grid splits into two halves of six columns each (xs 6) at every screen
                // width. The left half holds a nested grid of label and value rows.
                builder3.OpenComponent<MudGrid>(157);
                builder3.AddAttribute(158, "ChildContent", (RenderFragment)((builder5) =>
                {
                    builder5.OpenComponent<MudItem>(159);
                    builder5.AddAttribute(160, "xs", 6);
                    builder5.AddAttribute(161, "ChildContent", (RenderFragment)((builder7) =>
                    {
                        builder7.OpenComponent<MudGrid>(162);
                        builder7.AddAttribute(163, "ChildContent", (RenderFragment)((builder9) =>
                        {
                            // Each summary line is a label of eight columns (xs 8) and a
                            // right-aligned value of four columns (xs 4); together they fill the
                            // twelve grid columns, so each pair takes exactly one line. The mt-3
                            // margin on this pair and on the counted-amount pair opens a gap that
                            // separates the calculation block from the counted-and-difference
                            // block.
                            builder9.OpenComponent<MudItem>(164);
                            builder9.AddAttribute(165, "xs", 8);
                            builder9.AddAttribute(166, "Class", "mt-3 py-0");
                            builder9.AddAttribute(167, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(168);
                                builder11.AddAttribute(169, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    builder13.AddContent(170, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.StartingAmount"]);
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(171, "\n                        ");
                            builder9.OpenComponent<MudItem>(172);
                            builder9.AddAttribute(173, "xs", 4);
                            builder9.AddAttribute(174, "Class", "mt-3 py-0 d-flex justify-end");
                            builder9.AddAttribute(175, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(176);
                                builder11.AddAttribute(177, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    // StartingAmount, OrdersCashAmount, TotalIncomes,
                                    // TotalExpenses, CalculatedCashAmount, CountedCashAmount and
                                    // Difference are base-class values. This method only formats
                                    // each one as store currency and does no arithmetic, so any
                                    // change to how they are computed belongs in the base class.
                                    builder13.AddContent(178, StartingAmount.Currency(StoreCultureInfo));
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(179, "\n                        ");
                            builder9.OpenComponent<MudItem>(180);
                            builder9.AddAttribute(181, "xs", 8);
                            builder9.AddAttribute(182, "Class", "py-0");
                            builder9.AddAttribute(183, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(184);
                                builder11.AddAttribute(185, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    builder13.AddContent(186, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.CashRevenue"]);
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(187, "\n                        ");
                            builder9.OpenComponent<MudItem>(188);
                            builder9.AddAttribute(189, "xs", 4);
                            builder9.AddAttribute(190, "Class", "py-0 d-flex justify-end");
                            builder9.AddAttribute(191, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(192);
                                builder11.AddAttribute(193, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    builder13.AddContent(194, OrdersCashAmount.Currency(StoreCultureInfo));
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(195, "\n                        ");
                            builder9.OpenComponent<MudItem>(196);
                            builder9.AddAttribute(197, "xs", 8);
                            builder9.AddAttribute(198, "Class", "py-0");
                            builder9.AddAttribute(199, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(200);
                                builder11.AddAttribute(201, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    builder13.AddContent(202, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Incomes"]);
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(203, "\n                        ");
                            builder9.OpenComponent<MudItem>(204);
                            builder9.AddAttribute(205, "xs", 4);
                            builder9.AddAttribute(206, "Class", "py-0 d-flex justify-end");
                            builder9.AddAttribute(207, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(208);
                                builder11.AddAttribute(209, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    builder13.AddContent(210, TotalIncomes.Currency(StoreCultureInfo));
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(211, "\n                        ");
                            builder9.OpenComponent<MudItem>(212);
                            builder9.AddAttribute(213, "xs", 8);
                            builder9.AddAttribute(214, "Class", "py-0");
                            builder9.AddAttribute(215, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(216);
                                builder11.AddAttribute(217, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    builder13.AddContent(218, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Expenses"]);
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(219, "\n                        ");
                            builder9.OpenComponent<MudItem>(220);
                            builder9.AddAttribute(221, "xs", 4);
                            builder9.AddAttribute(222, "Class", "py-0 d-flex justify-end");
                            builder9.AddAttribute(223, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(224);
                                builder11.AddAttribute(225, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    builder13.AddContent(226, TotalExpenses.Currency(StoreCultureInfo));
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(227, "\n                        ");
                            builder9.OpenComponent<MudItem>(228);
                            builder9.AddAttribute(229, "xs", 8);
                            builder9.AddAttribute(230, "Class", "py-0");
                            builder9.AddAttribute(231, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(232);
                                builder11.AddAttribute(233, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    // The calculated cash label and its value are wrapped in b
                                    // elements, making them the only bold figures in the summary
                                    // column.
                                    builder13.OpenElement(234, "b");
                                    builder13.AddContent(235, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.CalculatedCashAmount"]);
                                    builder13.CloseElement();
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(236, "\n                        ");
                            builder9.OpenComponent<MudItem>(237);
                            builder9.AddAttribute(238, "xs", 4);
                            builder9.AddAttribute(239, "Class", "py-0 d-flex justify-end");
                            builder9.AddAttribute(240, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(241);
                                builder11.AddAttribute(242, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    builder13.OpenElement(243, "b");
                                    builder13.AddContent(244, CalculatedCashAmount.Currency(StoreCultureInfo));
                                    builder13.CloseElement();
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(245, "\n                        ");
                            builder9.OpenComponent<MudItem>(246);
                            builder9.AddAttribute(247, "xs", 8);
                            builder9.AddAttribute(248, "Class", "mt-3 py-0");
                            builder9.AddAttribute(249, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(250);
                                builder11.AddAttribute(251, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    builder13.AddContent(252, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.CountedCashAmount"]);
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(253, "\n                        ");
                            builder9.OpenComponent<MudItem>(254);
                            builder9.AddAttribute(255, "xs", 4);
                            builder9.AddAttribute(256, "Class", "mt-3 py-0 d-flex justify-end");
                            builder9.AddAttribute(257, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(258);
                                builder11.AddAttribute(259, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    // This shows the same CountedCashAmount that the input on the
                                    // right edits, so a correction typed there appears in this
                                    // figure on the next render.
                                    builder13.AddContent(260, CountedCashAmount.Currency(StoreCultureInfo));
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(261, "\n                        ");
                            builder9.OpenComponent<MudItem>(262);
                            builder9.AddAttribute(263, "xs", 8);
                            builder9.AddAttribute(264, "Class", "py-0");
                            builder9.AddAttribute(265, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(266);
                                builder11.AddAttribute(267, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    builder13.AddContent(268, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Difference"]);
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(269, "\n                        ");
                            builder9.OpenComponent<MudItem>(270);
                            builder9.AddAttribute(271, "xs", 4);
                            builder9.AddAttribute(272, "Class", "py-0 d-flex justify-end");
                            builder9.AddAttribute(273, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.OpenComponent<MudText>(274);
                                builder11.AddAttribute(275, "ChildContent", (RenderFragment)((builder13) =>
                                {
                                    // Difference is displayed exactly as the base class provides
                                    // it. No colour or label is applied here, so a shortfall and a
                                    // surplus differ only in the sign the currency format
                                    // produces.
                                    builder13.AddContent(276, Difference.Currency(StoreCultureInfo));
                                }));
                                builder11.CloseComponent();
                            }));
                            builder9.CloseComponent();
                        }));
                        builder7.CloseComponent();
                    }));
                    builder5.CloseComponent();
                    builder5.AddMarkupContent(277, "\n                ");
                    builder5.OpenComponent<MudItem>(278);
                    builder5.AddAttribute(279, "xs", 6);
                    builder5.AddAttribute(280, "ChildContent", (RenderFragment)((builder7) =>
                    {
                        builder7.OpenComponent<MudStack>(281);
                        builder7.AddAttribute(282, "Row", true);
                        builder7.AddAttribute(283, "Spacing", 2);
                        builder7.AddAttribute(284, "ChildContent", (RenderFragment)((builder9) =>
                        {
                            // This second amount input has different sequence numbers from the one
                            // in the count step, so it is a separate component instance. It is
                            // bound to the same CountedCashAmount, so a correction made here
                            // replaces the amount entered in the count step.
                            builder9.OpenComponent<MudAmountInput>(285);
                            builder9.AddAttribute(286, "Label", L["DalleRio.Web.Client.DayClosure.CashStatementDialog.CountedAmount"]);
                            builder9.AddAttribute(287, "Culture", StoreCultureInfo);
                            builder9.AddAttribute(288, "Value", CountedCashAmount);
                            builder9.AddAttribute(289, "ValueChanged", EventCallback.Factory.Create<decimal>(this, EventCallback.Factory.CreateInferred(this, value => CountedCashAmount = value, CountedCashAmount)));
                            // While the verification step is shown, CountedCashAmountInput is
                            // pointed at this instance, so base-class code that uses the field
                            // acts on the input visible now.
                            builder9.AddComponentReferenceCapture(290, value => CountedCashAmountInput = (MudAmountInput)value);
                            builder9.CloseComponent();
                            builder9.AddMarkupContent(291, "\n                        ");
                            builder9.OpenComponent<MudButton>(292);
                            builder9.AddAttribute(293, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowCountedCashNumpad));
                            builder9.AddAttribute(294, "Variant", Variant.Outlined);
                            builder9.AddAttribute(295, "Size", Size.Small);
                            builder9.AddAttribute(296, "Class", "mt-4 mb-2");
                            builder9.AddAttribute(297, "ChildContent", (RenderFragment)((builder11) =>
                            {
                                builder11.AddContent(298, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Numpad"]);
                            }));
                            builder9.CloseComponent();
                        }));
                        builder7.CloseComponent();
                    }));
                    builder5.CloseComponent();
                }));
                builder3.CloseComponent();
                builder3.AddMarkupContent(299, "\n            ");
                builder3.OpenComponent<MudText>(300);
                builder3.AddAttribute(301, "Class", "mt-6");
                builder3.AddAttribute(302, "ChildContent", (RenderFragment)((builder5) =>
                {
                    builder5.OpenElement(303, "b");
                    builder5.AddContent(304, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.VerifyStep2"]);
                    builder5.CloseElement();
                }));
                builder3.CloseComponent();
                builder3.AddMarkupContent(305, "\n            ");
                builder3.OpenComponent<MudStack>(306);
                builder3.AddAttribute(307, "Row", true);
                builder3.AddAttribute(308, "Spacing", 2);
                builder3.AddAttribute(309, "Class", "mt-2");
                builder3.AddAttribute(310, "ChildContent", (RenderFragment)((builder5) =>
                {
                    builder5.OpenComponent<MudButton>(311);
                    // Each of the three cash-handling buttons calls its own base-class handler,
                    // and none is disabled here. Whether choosing one also records data or moves
                    // the wizard forward is up to those handlers.
                    builder5.AddAttribute(312, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, TakeOutToSafe));
                    builder5.AddAttribute(313, "Variant", Variant.Filled);
                    builder5.AddAttribute(314, "Color", Color.Primary);
                    builder5.AddAttribute(315, "ChildContent", (RenderFragment)((builder7) =>
                    {
                        builder7.AddContent(316, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.TakeOutToSafe"]);
                    }));
                    builder5.CloseComponent();
                    builder5.AddMarkupContent(317, "\n                ");
                    builder5.OpenComponent<MudButton>(318);
                    builder5.AddAttribute(319, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, TakeOutToBank));
                    builder5.AddAttribute(320, "Variant", Variant.Filled);
                    builder5.AddAttribute(321, "Color", Color.Primary);
                    builder5.AddAttribute(322, "ChildContent", (RenderFragment)((builder7) =>
                    {
                        builder7.AddContent(323, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.TakeOutToBank"]);
                    }));
                    builder5.CloseComponent();
                    builder5.AddMarkupContent(324, "\n                ");
                    builder5.OpenComponent<MudButton>(325);
                    builder5.AddAttribute(326, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, KeepInRegister));
                    builder5.AddAttribute(327, "Variant", Variant.Filled);
                    builder5.AddAttribute(328, "Color", Color.Primary);
                    builder5.AddAttribute(329, "ChildContent", (RenderFragment)((builder7) =>
                    {
                        builder7.AddContent(330, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.KeepInRegister"]);
                    }));
                    builder5.CloseComponent();
                }));
                builder3.CloseComponent();
            }
            else if (CurrentStep == CashStatementSteps.ExtraInfo)
            {
                // ExtraInfo step: two prompt lines, followed by an outlined text field four lines
                // tall for a free-text note.
                builder3.OpenComponent<MudStack>(331);
                builder3.AddAttribute(332, "ChildContent", (RenderFragment)((builder5) =>
                {
                    builder5.OpenComponent<MudText>(333);
                    builder5.AddAttribute(334, "Class", "mt-4");
                    builder5.AddAttribute(335, "ChildContent", (RenderFragment)((builder7) =>
                    {
                        builder7.AddContent(336, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.ExtraInfoPrompt1"]);
                    }));
                    builder5.CloseComponent();
                    builder5.AddMarkupContent(337, "\n                ");
                    builder5.OpenComponent<MudText>(338);
                    builder5.AddAttribute(339, "Class", "mt-0");
                    builder5.AddAttribute(340, "ChildContent", (RenderFragment)((builder7) =>
                    {
                        builder7.AddContent(341, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.ExtraInfoPrompt2"]);
                    }));
                    builder5.CloseComponent();
                    builder5.AddMarkupContent(342, "\n                ");
                    builder5.OpenComponent<MudTextField<string>>(343);
                    builder5.AddAttribute(344, "Variant", Variant.Outlined);
                    builder5.AddAttribute(345, "Lines", 4);
                    builder5.AddAttribute(346, "Value", ExtraInfo);
                    // ExtraInfo is bound two-way as a string, with the dialog as receiver. By
                    // default, MudTextField reports its value when the field loses focus, not on
                    // every keystroke.
                    builder5.AddAttribute(347, "ValueChanged", EventCallback.Factory.Create<string>(this, EventCallback.Factory.CreateInferred(this, value => ExtraInfo = value, ExtraInfo)));
                    builder5.CloseComponent();
                }));
                builder3.CloseComponent();
            }
        }));
        // The footer fragment is rebuilt on every render, so which buttons it shows follows the
        // current step and mode.
        builder.AddAttribute(348, "DialogActions", (RenderFragment)((builder3) =>
        {
            // In direct entry mode the footer is left empty: no Cancel, Previous or Confirm button
            // is shown, and the header close icon remains.
            if (AddDirectExpenseIncome == false)
            {
                builder3.OpenComponent<MudButton>(349);
                builder3.AddAttribute(350, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
                builder3.AddAttribute(351, "Variant", Variant.Outlined);
                builder3.AddAttribute(352, "Color", Color.Error);
                builder3.AddAttribute(353, "ChildContent", (RenderFragment)((builder5) =>
                {
                    builder5.AddContent(354, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Cancel"]);
                }));
                builder3.CloseComponent();
                // CurrentStep is read once into a local, so both comparisons below test the same
                // value.
                var step = CurrentStep;
                // Previous appears only on IncomeExpenseTable and VerifyCalculation. CountCash and
                // ExtraInfo show only Cancel and Confirm, so going back from ExtraInfo is not
                // offered here.
                if (((step == CashStatementSteps.IncomeExpenseTable) || (step == CashStatementSteps.VerifyCalculation)))
                {
                    builder3.OpenComponent<MudButton>(355);
                    builder3.AddAttribute(356, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, PreviousStep));
                    builder3.AddAttribute(357, "Variant", Variant.Outlined);
                    builder3.AddAttribute(358, "ChildContent", (RenderFragment)((builder5) =>
                    {
                        builder5.AddContent(359, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Previous"]);
                    }));
                    builder3.CloseComponent();
                }
                // Confirm calls NextStep on every step, including ExtraInfo. Whether that advances
                // to another step or finishes the dialog is decided inside NextStep.
                builder3.OpenComponent<MudButton>(360);
                builder3.AddAttribute(361, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, NextStep));
                builder3.AddAttribute(362, "Variant", Variant.Filled);
                builder3.AddAttribute(363, "Color", Color.Success);
                // IsConfirmButtonDisabled is read at render time, so whatever it depends on in the
                // base class must change state that triggers a re-render for the button to become
                // enabled.
                builder3.AddAttribute(364, "Disabled", IsConfirmButtonDisabled);
                builder3.AddAttribute(365, "ChildContent", (RenderFragment)((builder5) =>
                {
                    builder5.AddContent(366, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Confirm"]);
                }));
                builder3.CloseComponent();
            }
        }));
        // This closes the MudDialog opened at the top. Every Open call in this method is matched
        // by a Close in reverse order, and a missing or extra Close leaves the render tree
        // malformed.
        builder.CloseComponent();
    }

    #endregion
}
