/*
 * Builds, in C# instead of markup, the dialog for creating or editing one day-closure cash
 * statement: a MudDialog with a title, a single-column grid of labelled inputs and three action
 * buttons. Every input reads from and writes back into members inherited from
 * UpsertCashStatementDialogBase (CashStatement, TaxValues, ReceiptDateTime), with changes
 * delivered through EventCallbacks bound to this component. The next render can then reshape the
 * form: the chosen ledger type picks either a single amount field or the taxed layout with tax
 * rows and a read-only net amount. Labels and fields go through two helpers that wrap their
 * content in regions, so inner sequence numbers can repeat. Both save buttons stay disabled while
 * the base reports the input as invalid.
 */
using DalleRio.Application.Client;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System.Linq.Expressions;

// ReSharper disable once CheckNamespace
namespace DalleRio.Web.Client.Pages.DayClosure;

/// <summary>
/// Data, validation, Save and Cancel come from UpsertCashStatementDialogBase; this class adds the
/// layout and the value bindings.
/// </summary>
public class UpsertCashStatementDialog : UpsertCashStatementDialogBase {
    /// <summary>
    /// Localize joins this prefix with a short name, so changing it changes every text key the
    /// dialog looks up, though not the ledger-type and tax option texts.
    /// </summary>
    private const string LocalizationPrefix = "DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.";

    /// <summary>
    /// Each sequence number is a constant tied to one source position, and Blazor's diff compares
    /// these numbers between renders. Within a block they must stay fixed and increase, and two
    /// call sites at the same level must not share one. Gaps such as 5 to 239 are allowed.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "Class", "dallerio-dialog");
        builder.AddAttribute(2, "TitleContent", (RenderFragment)RenderTitle);
        builder.AddAttribute(5, "DialogContent", (RenderFragment)RenderContent);
        builder.AddAttribute(239, "DialogActions", (RenderFragment)RenderActions);
        builder.CloseComponent();
    }

    /// <summary>
    /// Every dialog text key is the class prefix plus a short name, e.g. "HeaderNew" becomes
    /// "DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.HeaderNew".
    /// </summary>
    private string Localize(string name) => L[LocalizationPrefix + name].Value;

    /// <summary>
    /// An empty Guid id marks a statement not yet saved, so the header reads as new; any other id
    /// shows the edit header. Separate sequences 3 and 4 let the diff tell the two texts apart.
    /// </summary>
    private void RenderTitle(RenderTreeBuilder builder) {
        if (CashStatement.Id == Guid.Empty) {
            builder.AddContent(3, Localize("HeaderNew"));
        } else {
            builder.AddContent(4, Localize("HeaderEdit"));
        }
    }

    /// <summary>
    /// Elevation 0 gives a flat surface, and mx-6 adds horizontal margin around the grid. Spacing 0
    /// removes the grid gutters, so vertical spacing comes only from the item classes.
    /// </summary>
    private void RenderContent(RenderTreeBuilder builder) {
        builder.OpenComponent<MudPaper>(6);
        builder.AddAttribute(7, "Elevation", 0);
        builder.AddAttribute(8, "Class", "mx-6");
        builder.AddAttribute(9, "ChildContent", (RenderFragment)(paperBuilder => {
            paperBuilder.OpenComponent<MudGrid>(10);
            paperBuilder.AddAttribute(11, "Spacing", 0);
            paperBuilder.AddAttribute(12, "ChildContent", (RenderFragment)RenderItems);
            paperBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits label/field pairs top to bottom, each in a full-width grid item. The two ledger-type
    /// branches use separate sequence ranges (58–66 versus 81–174). When the type changes, the diff
    /// therefore replaces the block instead of patching one layout into the other.
    /// </summary>
    private void RenderItems(RenderTreeBuilder builder) {
        RenderLabel(builder, 13, "LedgerType");
        RenderField(builder, 21, RenderLedgerTypeSelect);
        RenderLabel(builder, 38, "Description");
        RenderField(builder, 46, RenderDescriptionField);

        // Checked on every render. Choosing a ledger type in the select writes
        // CashStatement.LedgerType, and the following render takes the other branch if the type's
        // membership differs. Both branches reuse RenderAmountIncTaxField; only the label key
        // changes, from Amount to AmountIncTax.
        if (NonTaxableLedgerTypes.Contains(CashStatement.LedgerType)) {
            RenderLabel(builder, 58, "Amount");
            RenderField(builder, 66, RenderAmountIncTaxField);
        } else {
            RenderLabel(builder, 81, "AmountIncTax");
            RenderField(builder, 89, RenderAmountIncTaxField);

            // Header row for the tax list: bold Taxes text beside a small plus button whose click
            // runs AddTaxValue from the base.
            builder.OpenComponent<MudItem>(105);
            builder.AddAttribute(106, "xs", 12);
            builder.AddAttribute(107, "ChildContent", (RenderFragment)(itemBuilder => {
                itemBuilder.OpenComponent<MudStack>(108);
                itemBuilder.AddAttribute(109, "Row", true);
                itemBuilder.AddAttribute(110, "AlignItems", AlignItems.Center);
                itemBuilder.AddAttribute(111, "ChildContent", (RenderFragment)(stackBuilder => {
                    stackBuilder.OpenComponent<MudText>(112);
                    stackBuilder.AddAttribute(113, "ChildContent", (RenderFragment)(textBuilder => {
                        textBuilder.OpenElement(114, "b");
                        textBuilder.AddContent(115, Localize("Taxes"));
                        textBuilder.CloseElement();
                    }));
                    stackBuilder.CloseComponent();

                    stackBuilder.OpenComponent<MudIconButton>(117);
                    stackBuilder.AddAttribute(118, "Icon", Icon.Plus.Solid);
                    stackBuilder.AddAttribute(119, "Variant", Variant.Outlined);
                    stackBuilder.AddAttribute(120, "Color", Color.Primary);
                    stackBuilder.AddAttribute(121, "Size", Size.Small);
                    stackBuilder.AddAttribute(122, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, AddTaxValue));
                    stackBuilder.CloseComponent();
                }));
                itemBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // Renders one row per TaxValues entry. An empty list leaves nothing between the tax
            // header and the net amount label.
            RenderField(builder, 124, RenderTaxValues);
            RenderLabel(builder, 166, "AmountExTax");
            RenderField(builder, 174, RenderAmountExTaxField);
        }

        RenderLabel(builder, 189, "ReceiptDateTime");
        RenderField(builder, 197, RenderReceiptDatePicker);
        RenderLabel(builder, 211, "IncomeExpense");
        RenderField(builder, 219, RenderTypeRadioGroup);
    }

    /// <summary>
    /// OpenRegion starts a fresh sequence scope, so the inner numbers 0–2 repeat safely across
    /// every label. Only the outer sequence passed by the caller must be unique and ordered. For
    /// example, RenderLabel(builder, 13, "LedgerType") emits region 13 holding a full-width item
    /// with the localized text in bold.
    /// </summary>
    private void RenderLabel(RenderTreeBuilder builder, int sequence, string name) {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "xs", 12);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(itemBuilder => {
            itemBuilder.OpenComponent<MudText>(0);
            itemBuilder.AddAttribute(1, "ChildContent", (RenderFragment)(textBuilder => {
                textBuilder.OpenElement(0, "b");
                textBuilder.AddContent(1, Localize(name));
                textBuilder.CloseElement();
            }));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Uses the same region pattern as RenderLabel. The caller's fragment sits in a full-width
    /// item, and mb-4 separates it from the next label.
    /// </summary>
    private void RenderField(RenderTreeBuilder builder, int sequence, RenderFragment content) {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "xs", 12);
        builder.AddAttribute(2, "Class", "mb-4");
        builder.AddAttribute(3, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Options come from AvailableCashStatementLedgerTypes in its enumeration order. Every option
    /// uses sequence 33 because all come from one loop position, so the diff matches options by
    /// position. Option text is looked up with the key from GetFullyQualifiedName, not with the
    /// dialog prefix.
    /// </summary>
    private void RenderLedgerTypeSelect(RenderTreeBuilder builder) {
        builder.OpenComponent<MudSelect<DayClosureCashStatementLedgerTypes>>(25);
        // For gives MudBlazor an expression pointing at the bound property, which it uses to tie
        // form validation to this input.
        builder.AddAttribute(26, "For", (Expression<Func<DayClosureCashStatementLedgerTypes>>)(() => CashStatement.LedgerType));
        builder.AddAttribute(27, "Variant", Variant.Text);
        builder.AddAttribute(28, "Margin", Margin.Dense);
        builder.AddAttribute(29, "Class", "mt-n4");
        builder.AddAttribute(30, "Value", CashStatement.LedgerType);
        // The new value is written straight into CashStatement. This is what drives the branch
        // switch in RenderItems.
        builder.AddAttribute(31, "ValueChanged", EventCallback.Factory.Create<DayClosureCashStatementLedgerTypes>(this, value => CashStatement.LedgerType = value));
        builder.AddAttribute(32, "ChildContent", (RenderFragment)(selectBuilder => {
            foreach (var ledgerType in AvailableCashStatementLedgerTypes) {
                selectBuilder.OpenComponent<MudSelectItem<DayClosureCashStatementLedgerTypes>>(33);
                selectBuilder.AddAttribute(34, "Value", ledgerType);
                selectBuilder.AddAttribute(35, "ChildContent", (RenderFragment)(itemBuilder => {
                    itemBuilder.AddContent(36, L[ledgerType.GetFullyQualifiedName()].Value);
                }));
                selectBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    private void RenderDescriptionField(RenderTreeBuilder builder) {
        builder.OpenComponent<MudTextField<string>>(50);
        builder.AddAttribute(51, "For", (Expression<Func<string>>)(() => CashStatement.Description));
        builder.AddAttribute(52, "Variant", Variant.Text);
        builder.AddAttribute(53, "Margin", Margin.Dense);
        builder.AddAttribute(54, "Class", "mt-n4");
        // Immediate makes MudBlazor push the value on each keystroke instead of on blur, so
        // CashStatement.Description stays current for the validity check behind the save buttons.
        builder.AddAttribute(55, "Immediate", true);
        builder.AddAttribute(56, "Value", CashStatement.Description);
        builder.AddAttribute(57, "ValueChanged", EventCallback.Factory.Create<string>(this, value => CashStatement.Description = value));
        builder.CloseComponent();
    }

    /// <summary>
    /// Bound to CashStatement.AmountIncTax in both branches. N2 with StoreCultureInfo shows two
    /// decimals in the store's number style; for example, 1234.5 appears as 1,234.50 under an en-US
    /// culture. The culture's currency symbol is shown as a leading adornment. mt-n4 pulls the
    /// field up toward its label.
    /// </summary>
    private void RenderAmountIncTaxField(RenderTreeBuilder builder) {
        builder.OpenComponent<MudNumericField<decimal>>(70);
        builder.AddAttribute(71, "Format", "N2");
        builder.AddAttribute(72, "Culture", StoreCultureInfo);
        builder.AddAttribute(73, "HideSpinButtons", true);
        builder.AddAttribute(74, "Adornment", Adornment.Start);
        builder.AddAttribute(75, "AdornmentText", StoreCultureInfo.NumberFormat.CurrencySymbol);
        builder.AddAttribute(76, "Variant", Variant.Text);
        builder.AddAttribute(77, "Margin", Margin.Dense);
        builder.AddAttribute(78, "Class", "mt-n4");
        builder.AddAttribute(79, "Value", CashStatement.AmountIncTax);
        builder.AddAttribute(80, "ValueChanged", EventCallback.Factory.Create<decimal>(this, value => CashStatement.AmountIncTax = value));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each foreach iteration has its own taxValue variable. The closures for the percentage
    /// select, the amount field and the minus button therefore act on that row's entry, not on the
    /// last one. All rows share the sequences 128–164, so rows are matched by position between
    /// renders.
    /// </summary>
    private void RenderTaxValues(RenderTreeBuilder builder) {
        foreach (var taxValue in TaxValues) {
            builder.OpenComponent<MudStack>(128);
            builder.AddAttribute(129, "Row", true);
            builder.AddAttribute(130, "AlignItems", AlignItems.Center);
            builder.AddAttribute(131, "ChildContent", (RenderFragment)(stackBuilder => {
                stackBuilder.OpenComponent<MudSelect<decimal?>>(132);
                // A selection change is also passed to SetSelectedTaxAmount as a materialised
                // list, alongside the ValueChanged write of the percentage below.
                stackBuilder.AddAttribute(133, "SelectedValuesChanged", EventCallback.Factory.Create<IEnumerable<decimal?>>(this, values => SetSelectedTaxAmount(values.ToList())));
                stackBuilder.AddAttribute(134, "Required", true);
                stackBuilder.AddAttribute(135, "Variant", Variant.Text);
                stackBuilder.AddAttribute(136, "Margin", Margin.Dense);
                stackBuilder.AddAttribute(137, "Value", taxValue.TaxPercentage);
                stackBuilder.AddAttribute(138, "ValueChanged", EventCallback.Factory.Create<decimal?>(this, value => taxValue.TaxPercentage = value));
                stackBuilder.AddAttribute(139, "ChildContent", (RenderFragment)(selectBuilder => {
                    foreach (var tax in Taxes) {
                        selectBuilder.OpenComponent<MudSelectItem<decimal?>>(140);
                        // The cast gives the option the select's decimal? type, so it can compare
                        // equal to taxValue.TaxPercentage.
                        selectBuilder.AddAttribute(141, "Value", (decimal?)tax.Percentage);
                        selectBuilder.AddAttribute(142, "ChildContent", (RenderFragment)(itemBuilder => {
                            // Option text is the tax name in DefaultMenuLanguage followed by its
                            // percentage. For example, a tax named Reduced with percentage 9 reads
                            // "Reduced (9%)".
                            itemBuilder.AddContent(143, tax.Name.GetTranslation(DefaultMenuLanguage, DefaultMenuLanguage));
                            itemBuilder.AddContent(144, " (");
                            itemBuilder.AddContent(145, tax.Percentage);
                            itemBuilder.AddContent(146, "%)");
                        }));
                        selectBuilder.CloseComponent();
                    }
                }));
                stackBuilder.CloseComponent();

                // Edits the row's TaxAmount. It carries no mt-n4 class because it sits inside the
                // row rather than under a label.
                stackBuilder.OpenComponent<MudNumericField<decimal>>(148);
                stackBuilder.AddAttribute(149, "Format", "N2");
                stackBuilder.AddAttribute(150, "Culture", StoreCultureInfo);
                stackBuilder.AddAttribute(151, "HideSpinButtons", true);
                stackBuilder.AddAttribute(152, "Adornment", Adornment.Start);
                stackBuilder.AddAttribute(153, "AdornmentText", StoreCultureInfo.NumberFormat.CurrencySymbol);
                stackBuilder.AddAttribute(154, "Variant", Variant.Text);
                stackBuilder.AddAttribute(155, "Margin", Margin.Dense);
                stackBuilder.AddAttribute(156, "Value", taxValue.TaxAmount);
                stackBuilder.AddAttribute(157, "ValueChanged", EventCallback.Factory.Create<decimal>(this, value => taxValue.TaxAmount = value));
                stackBuilder.CloseComponent();

                stackBuilder.OpenComponent<MudIconButton>(159);
                stackBuilder.AddAttribute(160, "Icon", Icon.Minus.Solid);
                stackBuilder.AddAttribute(161, "Variant", Variant.Outlined);
                stackBuilder.AddAttribute(162, "Color", Color.Error);
                stackBuilder.AddAttribute(163, "Size", Size.Small);
                // Removes only this row's entry, through the captured taxValue.
                stackBuilder.AddAttribute(164, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => DeleteTaxValue(taxValue)));
                stackBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Display-only: the field has Value but no ValueChanged, and is ReadOnly. It shows whatever
    /// AmountExTax returns on each render, and the user cannot edit it.
    /// </summary>
    private void RenderAmountExTaxField(RenderTreeBuilder builder) {
        builder.OpenComponent<MudNumericField<decimal>>(178);
        builder.AddAttribute(179, "Value", AmountExTax);
        builder.AddAttribute(180, "Format", "N2");
        builder.AddAttribute(181, "Culture", StoreCultureInfo);
        builder.AddAttribute(182, "HideSpinButtons", true);
        builder.AddAttribute(183, "ReadOnly", true);
        builder.AddAttribute(184, "Adornment", Adornment.Start);
        builder.AddAttribute(185, "AdornmentText", StoreCultureInfo.NumberFormat.CurrencySymbol);
        builder.AddAttribute(186, "Variant", Variant.Text);
        builder.AddAttribute(187, "Margin", Margin.Dense);
        builder.AddAttribute(188, "Class", "mt-n4");
        builder.CloseComponent();
    }

    /// <summary>
    /// Date, time and format follow StoreCultureInfo; the shown format is the culture's short date
    /// pattern. AutoClose closes the picker once a date is chosen. The picked value, or null when
    /// cleared, goes into ReceiptDateTime.
    /// </summary>
    private void RenderReceiptDatePicker(RenderTreeBuilder builder) {
        builder.OpenComponent<MudDatePicker>(201);
        builder.AddAttribute(202, "Culture", StoreCultureInfo);
        builder.AddAttribute(203, "Variant", Variant.Text);
        builder.AddAttribute(204, "Margin", Margin.Dense);
        builder.AddAttribute(205, "Class", "mt-n4");
        builder.AddAttribute(206, "AutoClose", true);
        builder.AddAttribute(207, "DateFormat", StoreCultureInfo.DateTimeFormat.ShortDatePattern);
        builder.AddAttribute(208, "Date", ReceiptDateTime);
        builder.AddAttribute(209, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => ReceiptDateTime = value));
        builder.CloseComponent();
    }

    /// <summary>
    /// Offers exactly two choices, Income and Expense, written into CashStatement.Type. mt-n1 ml-2
    /// align the group under its label.
    /// </summary>
    private void RenderTypeRadioGroup(RenderTreeBuilder builder) {
        builder.OpenComponent<MudRadioGroup<DayClosureCashStatementTypes>>(223);
        builder.AddAttribute(224, "Class", "mt-n1 ml-2");
        builder.AddAttribute(225, "Value", CashStatement.Type);
        builder.AddAttribute(226, "ValueChanged", EventCallback.Factory.Create<DayClosureCashStatementTypes>(this, value => CashStatement.Type = value));
        builder.AddAttribute(227, "ChildContent", (RenderFragment)(groupBuilder => {
            groupBuilder.OpenComponent<MudRadio<DayClosureCashStatementTypes>>(228);
            groupBuilder.AddAttribute(229, "Value", DayClosureCashStatementTypes.Income);
            groupBuilder.AddAttribute(230, "Dense", true);
            groupBuilder.AddAttribute(231, "ChildContent", (RenderFragment)(radioBuilder => {
                radioBuilder.AddContent(232, Localize("Income"));
            }));
            groupBuilder.CloseComponent();

            groupBuilder.OpenComponent<MudRadio<DayClosureCashStatementTypes>>(234);
            groupBuilder.AddAttribute(235, "Value", DayClosureCashStatementTypes.Expense);
            groupBuilder.AddAttribute(236, "Dense", true);
            groupBuilder.AddAttribute(237, "ChildContent", (RenderFragment)(radioBuilder => {
                radioBuilder.AddContent(238, Localize("Expense"));
            }));
            groupBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders Cancel, then two save buttons. Each save button sits inside a tooltip showing
    /// ValidationMessage and is disabled while IsValid is false, so neither Save call can start
    /// from a click while the base reports the input as invalid.
    /// </summary>
    private void RenderActions(RenderTreeBuilder builder) {
        builder.OpenComponent<MudButton>(240);
        builder.AddAttribute(241, "Color", Color.Error);
        builder.AddAttribute(242, "Variant", Variant.Outlined);
        builder.AddAttribute(243, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
        builder.AddAttribute(244, "ChildContent", (RenderFragment)(buttonBuilder => {
            buttonBuilder.AddContent(245, Localize("Cancel"));
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTooltip>(247);
        builder.AddAttribute(248, "Text", ValidationMessage);
        builder.AddAttribute(249, "ChildContent", (RenderFragment)(tooltipBuilder => {
            tooltipBuilder.OpenComponent<MudButton>(250);
            tooltipBuilder.AddAttribute(251, "Color", Color.Success);
            tooltipBuilder.AddAttribute(252, "Variant", Variant.Filled);
            tooltipBuilder.AddAttribute(253, "Disabled", !IsValid);
            // true is passed only from the SaveAndAddNew button; the plain Save button below
            // passes false.
            tooltipBuilder.AddAttribute(254, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => Save(true)));
            tooltipBuilder.AddAttribute(255, "ChildContent", (RenderFragment)(buttonBuilder => {
                buttonBuilder.AddContent(256, Localize("SaveAndAddNew"));
            }));
            tooltipBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MudTooltip>(258);
        builder.AddAttribute(259, "Text", ValidationMessage);
        builder.AddAttribute(260, "ChildContent", (RenderFragment)(tooltipBuilder => {
            tooltipBuilder.OpenComponent<MudButton>(261);
            tooltipBuilder.AddAttribute(262, "Color", Color.Success);
            tooltipBuilder.AddAttribute(263, "Variant", Variant.Filled);
            tooltipBuilder.AddAttribute(264, "Disabled", !IsValid);
            tooltipBuilder.AddAttribute(265, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => Save(false)));
            tooltipBuilder.AddAttribute(266, "ChildContent", (RenderFragment)(buttonBuilder => {
                buttonBuilder.AddContent(267, Localize("Save"));
            }));
            tooltipBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
