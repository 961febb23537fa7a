/*
 * Builds a MudBlazor dialog for entering discounts against a total, constructing the render tree
 * in code instead of markup. The dialog shows a header with Title. Below it, a numpad and two
 * discount-type buttons appear only while TotalAmount exceeds TotalDiscountAmount. A table lists
 * Discounts, with a footer that reports what is still owed. All state (Value, Discounts, the
 * totals, IsSubmitButtonDisabled) and the actions AddDiscount, Delete, Cancel and Submit are
 * inherited from AddDiscountDialogBase; this class only reads that state and wires clicks to those
 * actions.
 */
using DalleRio.Application.Client.Components.Discount.Models;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Mud.Numpads;
using DalleRio.Domain.TransactionItems;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System;

namespace DalleRio.Application.Client.Components.Discount
{
    /// <summary>
    /// Rendering-only subclass: it overrides BuildRenderTree and adds private fragment builders,
    /// with no state of its own.
    /// </summary>
    public class AddDiscountDialog : AddDiscountDialogBase
    {
        /// <summary>
        /// SVG inner markup passed as MudBlazor icon strings: the percentage icon goes on the
        /// percentage button and the delete icon on each row. The warning and check icons swap on
        /// the Continue button depending on IsSubmitButtonDisabled.
        /// </summary>
        private const string PercentageIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><g><path d=\"M7.5,4C5.57,4,4,5.57,4,7.5S5.57,11,7.5,11S11,9.43,11,7.5S9.43,4,7.5,4z M7.5,9C6.67,9,6,8.33,6,7.5S6.67,6,7.5,6 S9,6.67,9,7.5S8.33,9,7.5,9z M16.5,13c-1.93,0-3.5,1.57-3.5,3.5s1.57,3.5,3.5,3.5s3.5-1.57,3.5-3.5S18.43,13,16.5,13z M16.5,18 c-0.83,0-1.5-0.67-1.5-1.5s0.67-1.5,1.5-1.5s1.5,0.67,1.5,1.5S17.33,18,16.5,18z M5.41,20L4,18.59L18.59,4L20,5.41L5.41,20z\"/></g></g></g>";
        private const string DeleteIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M6 19c0 1.1.9 2 2 2h8c1.1 0 2-.9 2-2V7H6v12zM19 4h-3.5l-1-1h-5l-1 1H5v2h14V4z\"/>";
        private const string WarningIcon = "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><g><path d=\"M12,5.99L19.53,19H4.47L12,5.99 M12,2L1,21h22L12,2L12,2z\"/><polygon points=\"13,16 11,16 11,18 13,18\"/><polygon points=\"13,10 11,10 11,15 13,15\"/></g></g></g>";
        private const string CheckIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M9 16.17L4.83 12l-1.42 1.41L9 19 21 7l-1.41-1.41z\"/>";

        /// <summary>
        /// MudDialog receives the content and actions as method-group RenderFragments, so they are
        /// rebuilt from the current base-class state each time the dialog renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "ClassContent", "pa-0");
            builder.AddAttribute(2, "DialogContent", (RenderFragment)BuildDialogContent);
            builder.AddAttribute(3, "DialogActions", (RenderFragment)BuildDialogActions);
            builder.CloseComponent();
        }

        private void BuildDialogContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudPaper>(0);
            builder.AddAttribute(1, "Elevation", 0);
            builder.AddAttribute(2, "Square", true);
            builder.AddAttribute(3, "Class", "pa-4 rounded-t");
            builder.AddAttribute(4, "Style", "background:#2F4465;");
            // The header text uses white-text so it stays readable on the dark inline background
            // set above.
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(header =>
                RenderText(header, Typo.h6, title => title.AddContent(0, Title), cssClass: "white-text")));
            builder.CloseComponent();

            builder.OpenComponent<MudStack>(6);
            builder.AddAttribute(7, "Row", true);
            builder.AddAttribute(8, "Class", "ma-3");
            builder.AddAttribute(9, "ChildContent", (RenderFragment)BuildDiscountArea);
            builder.CloseComponent();
        }

        private void BuildDiscountArea(RenderTreeBuilder builder)
        {
            // Entry controls are hidden once discounts cover the total. For example, with a total
            // of 100 and discounts of 100 only the table remains, so no further discount can be
            // added.
            if (TotalAmount > TotalDiscountAmount)
            {
                builder.OpenComponent<MudNumpad>(0);
                builder.AddAttribute(1, "Culture", StoreCultureInfo);
                builder.AddAttribute(2, "OnCancel", EventCallback.Factory.Create(this, Cancel));
                builder.AddAttribute(3, "Value", Value);
                // Value and ValueChanged together give a manual two-way binding: every numpad
                // change is written back to the base-class Value.
                builder.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<decimal>(this, value => Value = value));
                // Hands the rendered numpad instance to the base class through Numpad whenever
                // this branch renders.
                builder.AddComponentReferenceCapture(5, component => Numpad = (MudNumpad)component);
                builder.CloseComponent();

                builder.OpenComponent<MudStack>(6);
                builder.AddAttribute(7, "Justify", (Justify?)Justify.Center);
                builder.AddAttribute(8, "ChildContent", (RenderFragment)(buttons =>
                {
                    // The amount button has no start icon; its label is the store culture's
                    // currency symbol followed by the localized "Amount" text.
                    RenderDiscountTypeButton(buttons, DiscountType.Value, null, label =>
                    {
                        label.AddContent(0, StoreCultureInfo.NumberFormat.CurrencySymbol);
                        label.AddContent(1, " ");
                        label.AddContent(2, L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Amount"].Value);
                    });
                    RenderDiscountTypeButton(buttons, DiscountType.Percentage, PercentageIcon, label =>
                        label.AddContent(0, L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Percentage"].Value));
                }));
                builder.CloseComponent();
            }

            // Sequence numbers continue after the conditional block, so the table keeps stable
            // sequence numbers for diffing whether or not the numpad branch rendered.
            builder.OpenComponent<MudTable<AddDiscountModel>>(9);
            builder.AddAttribute(10, "Items", Discounts);
            builder.AddAttribute(11, "Dense", true);
            builder.AddAttribute(12, "Hover", true);
            builder.AddAttribute(13, "Bordered", true);
            builder.AddAttribute(14, "Striped", true);
            builder.AddAttribute(15, "FixedHeader", true);
            builder.AddAttribute(16, "Height", "375px");
            builder.AddAttribute(17, "FixedFooter", true);
            builder.AddAttribute(18, "Style", "width:350px");
            builder.AddAttribute(19, "HeaderContent", (RenderFragment)BuildTableHeader);
            // RowTemplate is a RenderFragment<T>: for each item MudTable supplies, it returns a
            // fragment that builds that discount's cells.
            builder.AddAttribute(20, "RowTemplate", (RenderFragment<AddDiscountModel>)(discount => row => BuildDiscountRow(row, discount)));
            builder.AddAttribute(21, "FooterContent", (RenderFragment)BuildTableFooter);
            builder.CloseComponent();
        }

        /// <summary>
        /// Creates one full-width outlined button per discount type. StartIcon is added only when
        /// an icon is given, so a null icon leaves MudButton's default.
        /// </summary>
        private void RenderDiscountTypeButton(RenderTreeBuilder builder, DiscountType type, string startIcon, RenderFragment label)
        {
            builder.OpenComponent<MudButton>(0);
            builder.AddAttribute(1, "FullWidth", true);
            builder.AddAttribute(2, "Variant", Variant.Outlined);
            builder.AddAttribute(3, "Size", Size.Small);
            if (startIcon != null)
            {
                builder.AddAttribute(4, "StartIcon", startIcon);
            }
            // The lambda captures type, so each button calls AddDiscount with its own
            // DiscountType.
            builder.AddAttribute(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => AddDiscount(type)));
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(content => RenderText(content, Typo.body2, label)));
            builder.CloseComponent();
        }

        /// <summary>
        /// The header has three columns matching the rows: a bold "Total" label, the formatted
        /// TotalAmount, and an empty column above the delete buttons. The 1px widths shrink the
        /// last two columns to their content.
        /// </summary>
        private void BuildTableHeader(RenderTreeBuilder builder)
        {
            RenderCell<MudTh>(builder, "pa-1", cell => RenderText(cell, Typo.body2, text =>
            {
                text.OpenElement(0, "b");
                text.AddContent(1, L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Total"].Value);
                text.CloseElement();
            }));
            RenderCell<MudTh>(builder, "TableCellNumber pa-1", cell => RenderText(cell, Typo.body2, text =>
            {
                text.OpenElement(0, "b");
                text.AddContent(1, CultureInfoExtensions.Currency(TotalAmount, StoreCultureInfo));
                text.CloseElement();
            }, Align.Right), "width:1px;");
            RenderCell<MudTh>(builder, "pa-1", null, "width:1px;");
        }

        /// <summary>
        /// Each row renders a type label, the discount amount, and a delete button, in the same
        /// column order as the header.
        /// </summary>
        private void BuildDiscountRow(RenderTreeBuilder builder, AddDiscountModel discount)
        {
            RenderCell<MudTd>(builder, "pa-1", cell => RenderDiscountTypeLabel(cell, discount.Type));
            // Value discounts show Discount as currency; percentage discounts show Percentage
            // rounded with decimal.Round's default to-even rule, so 12.5 shows 12 and 13.5 shows
            // 14. The (object) cast gives both branches a common type.
            RenderCell<MudTd>(builder, "pa-1", cell => RenderText(cell, Typo.body2, text =>
                text.AddContent(0, discount.Type == DiscountType.Value
                    ? CultureInfoExtensions.Currency(discount.Discount, StoreCultureInfo)
                    : (object)decimal.Round(discount.Percentage.Value)), Align.Right));
            RenderCell<MudTd>(builder, "pa-1", cell =>
            {
                cell.OpenComponent<MudIconButton>(0);
                cell.AddAttribute(1, "aria-label", "delete");
                cell.AddAttribute(2, "Size", Size.Small);
                cell.AddAttribute(3, "Color", Color.Error);
                cell.AddAttribute(4, "Icon", DeleteIcon);
                // The captured discount makes each row's button delete its own entry.
                cell.AddAttribute(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => Delete(discount)));
                cell.CloseComponent();
            });
        }

        /// <summary>
        /// Pairs the localized type name with the culture's percent or currency symbol. Inline
        /// keeps the label on one line, and a type not listed in the switch renders nothing.
        /// </summary>
        private void RenderDiscountTypeLabel(RenderTreeBuilder builder, DiscountType type)
        {
            switch (type)
            {
                case DiscountType.Percentage:
                    RenderText(builder, Typo.body2, text =>
                    {
                        text.AddContent(0, L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Percentage"].Value);
                        text.AddContent(1, " ");
                        text.AddContent(2, StoreCultureInfo.NumberFormat.PercentSymbol);
                    }, inline: true);
                    break;
                case DiscountType.Value:
                    RenderText(builder, Typo.body2, text =>
                    {
                        text.AddContent(0, L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Amount"].Value);
                        text.AddContent(1, " ");
                        text.AddContent(2, StoreCultureInfo.NumberFormat.CurrencySymbol);
                    }, inline: true);
                    break;
            }
        }

        /// <summary>
        /// The footer chooses one of three messages. With no discounts, it shows a blank cell and
        /// then TotalAmount in red. While discounts are below the total, it shows "Still to be
        /// paid" and RemainingAmount; for example, total 50 and discounts 20 shows the base-class
        /// RemainingAmount. Otherwise, if RemainingAmount is zero, it shows "PAID ✓" in green.
        /// </summary>
        private void BuildTableFooter(RenderTreeBuilder builder)
        {
            // The empty check comes first, so an empty or null list takes the first branch
            // regardless of the totals.
            if (EnumerableExtensions.IsNullOrEmpty<AddDiscountModel>(Discounts))
            {
                RenderCell<MudTd>(builder, "pa-1");
                RenderCell<MudTd>(builder, "pa-1", cell => RenderText(cell, Typo.body2, text =>
                    text.AddContent(0, CultureInfoExtensions.Currency(TotalAmount, StoreCultureInfo)), Align.Right, Color.Error));
            }
            else if (TotalDiscountAmount < TotalAmount)
            {
                RenderCell<MudTd>(builder, "pa-1", cell => RenderText(cell, Typo.body2, text =>
                    text.AddContent(0, "Still to be paid"), color: Color.Error));
                RenderCell<MudTd>(builder, "pa-1", cell => RenderText(cell, Typo.body2, text =>
                    text.AddContent(0, CultureInfoExtensions.Currency(RemainingAmount, StoreCultureInfo)), Align.Right, Color.Error));
            }
            else if (RemainingAmount == decimal.Zero)
            {
                RenderCell<MudTd>(builder, "pa-1", cell => RenderText(cell, Typo.body2, text =>
                    text.AddContent(0, "PAID ✓"), color: Color.Success));
                RenderCell<MudTd>(builder, "pa-1", cell => RenderText(cell, Typo.body2, text =>
                    text.AddContent(0, CultureInfoExtensions.Currency(decimal.Zero, StoreCultureInfo)), Align.Right, Color.Success));
            }
            // Fills the delete-button column, so each matched branch yields three cells that line
            // up with the header.
            RenderCell<MudTd>(builder, "pa-1");
        }

        /// <summary>
        /// Renders Cancel, which calls the same Cancel action as the numpad's cancel, and Continue,
        /// which calls Submit. Continue is disabled and shows the warning icon whenever
        /// IsSubmitButtonDisabled is true.
        /// </summary>
        private void BuildDialogActions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudButton>(0);
            builder.AddAttribute(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
            builder.AddAttribute(2, "Color", Color.Error);
            builder.AddAttribute(3, "Variant", Variant.Outlined);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(content => RenderText(content, Typo.body2, text =>
                text.AddContent(0, L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Cancel"].Value))));
            builder.CloseComponent();

            builder.OpenComponent<MudButton>(5);
            builder.AddAttribute(6, "Disabled", IsSubmitButtonDisabled);
            builder.AddAttribute(7, "Variant", Variant.Filled);
            builder.AddAttribute(8, "Color", Color.Warning);
            builder.AddAttribute(9, "StartIcon", IsSubmitButtonDisabled ? WarningIcon : CheckIcon);
            builder.AddAttribute(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Submit));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(content => RenderText(content, Typo.body2, text =>
                text.AddContent(0, L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Continue"].Value))));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shared cell builder for header and body cells. Reusing sequence numbers across calls is
        /// fine because each call opens its own component frame. Style and ChildContent are added
        /// only when supplied, which lets the header's third cell stay empty.
        /// </summary>
        private static void RenderCell<TCell>(RenderTreeBuilder builder, string cssClass, RenderFragment content = null, string style = null)
            where TCell : IComponent
        {
            builder.OpenComponent<TCell>(0);
            builder.AddAttribute(1, "Class", cssClass);
            if (style != null)
            {
                builder.AddAttribute(2, "Style", style);
            }
            if (content != null)
            {
                builder.AddAttribute(3, "ChildContent", content);
            }
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps content in MudText and adds each optional attribute only when a value is given, so
        /// MudText's own defaults apply otherwise. Each attribute keeps a fixed sequence number
        /// even when earlier ones are skipped.
        /// </summary>
        private static void RenderText(RenderTreeBuilder builder, Typo typo, RenderFragment content,
            Align? align = null, Color? color = null, bool inline = false, string cssClass = null)
        {
            builder.OpenComponent<MudText>(0);
            if (align.HasValue)
            {
                builder.AddAttribute(1, "Align", align.Value);
            }
            builder.AddAttribute(2, "Typo", typo);
            if (color.HasValue)
            {
                builder.AddAttribute(3, "Color", color.Value);
            }
            if (inline)
            {
                builder.AddAttribute(4, "Inline", true);
            }
            if (cssClass != null)
            {
                builder.AddAttribute(5, "Class", cssClass);
            }
            builder.AddAttribute(6, "ChildContent", content);
            builder.CloseComponent();
        }
    }
}
