/*
 * Renders a gift card charge dialog: a title, a MudGrid whose contents depend on IsSearchMode, and
 * an outlined button in the footer that calls CancelBtnClick. While IsSearchMode is true,
 * BuildSearch shows a message with the formatted Amount, a text field bound to GiftCardCode and a
 * button calling SearchGiftCard. Otherwise BuildGiftCardInfo lists GiftCard's code, type,
 * remaining amount and expiry, with a button calling ReChargeGiftCard. All visible text is looked
 * up through L with keys built from KeyPrefix.
 */
using System;
using DalleRio.Application.Client;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.OrderDetail
{
    public class GiftCardChargeDialog : GiftCardChargeDialogBase
    {
        /// <summary>
        /// Common start of every lookup key used here; each key is this prefix plus a suffix such
        /// as "Title", so changing it moves all keys at once.
        /// </summary>
        private const string KeyPrefix = "DalleRio.Web.Client.Pages.OrderDetail.GiftCardChargeDialog.";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "Class", "dallerio-dialog");
            builder.AddAttribute(2, "TitleContent", (RenderFragment)(title =>
            {
                title.AddContent(3, L[KeyPrefix + "Title"].Value);
            }));
            builder.AddAttribute(4, "DialogContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudGrid>(5);
                content.AddAttribute(6, "Justify", Justify.FlexStart);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(grid =>
                {
                    // Only one builder runs per render. Their sequence ranges (8–34 for search,
                    // 35–98 for info) never overlap, so a mode switch is diffed as removed and
                    // inserted content rather than one form being patched into the other.
                    if (IsSearchMode)
                    {
                        BuildSearch(grid);
                    }
                    else
                    {
                        BuildGiftCardInfo(grid);
                    }
                }));
                content.CloseComponent();
                // Numbering jumps to 99 so the footer stays above both builders' ranges; frames
                // added to either builder must stay below 99, or this block must be renumbered.
                content.AddMarkupContent(99, "\n        ");
                content.OpenComponent<MudPaper>(100);
                content.AddAttribute(101, "Class", "d-flex justify-space-between mt-5");
                content.AddAttribute(102, "Elevation", 0);
                content.AddAttribute(103, "ChildContent", (RenderFragment)(paper =>
                {
                    paper.OpenComponent<MudButton>(104);
                    paper.AddAttribute(105, "StartIcon", DalleRio.Application.Client.Icon.ChevronLeft.Solid);
                    paper.AddAttribute(106, "Color", Color.Error);
                    paper.AddAttribute(107, "Variant", Variant.Outlined);
                    // The discard drops the MouseEventArgs, and because the callback targets this
                    // component, Blazor re-renders the dialog once CancelBtnClick completes.
                    paper.AddAttribute(108, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => CancelBtnClick()));
                    paper.AddAttribute(109, "ChildContent", (RenderFragment)(button =>
                    {
                        button.OpenComponent<MudText>(110);
                        button.AddAttribute(111, "ChildContent", (RenderFragment)(text =>
                        {
                            text.AddContent(112, L[KeyPrefix + "Back.Button.Text"].Value);
                        }));
                        button.CloseComponent();
                    }));
                    paper.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds the search form as three full-width MudItems (xs 12): the message, the code field
        /// and the find button.
        /// </summary>
        private void BuildSearch(RenderTreeBuilder grid)
        {
            grid.OpenComponent<MudItem>(8);
            grid.AddAttribute(9, "xs", 12);
            grid.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudText>(11);
                item.AddAttribute(12, "ChildContent", (RenderFragment)(text =>
                {
                    // The looked-up text is a format template whose {0} receives the string
                    // CultureInfoExtensions.Currency returns for Amount in StoreCultureInfo.
                    // Without {0} the amount is not shown, and a higher placeholder such as {1}
                    // makes string.Format throw a FormatException.
                    text.AddContent(13, string.Format(L[KeyPrefix + "Message"].Value, CultureInfoExtensions.Currency(Amount, StoreCultureInfo)));
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(14, "\n                ");
            grid.OpenComponent<MudItem>(15);
            grid.AddAttribute(16, "xs", 12);
            grid.AddAttribute(17, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudTextField<string>>(18);
                item.AddAttribute(19, "Label", L[KeyPrefix + "GiftCard.Label.Text"].Value);
                // Value plus ValueChanged form a manual two-way binding: each change from the
                // field is stored in GiftCardCode, and since the callback targets this component,
                // the re-render feeds the new value back through Value.
                item.AddAttribute(20, "Value", GiftCardCode);
                item.AddAttribute(21, "ValueChanged", EventCallback.Factory.Create<string>(this, value => GiftCardCode = value));
                item.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(22, "\n                ");
            grid.OpenComponent<MudItem>(23);
            grid.AddAttribute(24, "xs", 12);
            grid.AddAttribute(25, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudButton>(26);
                item.AddAttribute(27, "Style", "width:100%");
                item.AddAttribute(28, "Color", Color.Primary);
                item.AddAttribute(29, "Variant", Variant.Outlined);
                // The click arguments are discarded, so SearchGiftCard gets no input from the
                // event itself.
                item.AddAttribute(30, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => SearchGiftCard()));
                item.AddAttribute(31, "ChildContent", (RenderFragment)(button =>
                {
                    button.OpenComponent<MudText>(32);
                    button.AddAttribute(33, "ChildContent", (RenderFragment)(text =>
                    {
                        text.AddContent(34, L[KeyPrefix + "GiftCard.Find.Button.Text"].Value);
                    }));
                    button.CloseComponent();
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }

        /// <summary>
        /// Reads GiftCard's members directly, so GiftCard must be non-null whenever IsSearchMode is
        /// false, or rendering throws a NullReferenceException.
        /// </summary>
        private void BuildGiftCardInfo(RenderTreeBuilder grid)
        {
            grid.OpenComponent<MudItem>(35);
            grid.AddAttribute(36, "sm", 12);
            grid.AddAttribute(37, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudText>(38);
                item.AddAttribute(39, "Typo", Typo.body2);
                item.AddAttribute(40, "Align", Align.Start);
                item.AddAttribute(41, "ChildContent", (RenderFragment)(text =>
                {
                    // Each row puts the label and ':' inside a <b> element, then a space and the
                    // value outside it. For example, a label text X and code ABC123 render as
                    // "<b>X:</b> ABC123".
                    text.OpenElement(42, "b");
                    text.AddContent(43, L[KeyPrefix + "GiftCard.Info.Code.Text"].Value);
                    text.AddContent(44, ":");
                    text.CloseElement();
                    text.AddContent(45, " ");
                    text.AddContent(46, GiftCard.Code);
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(47, "\n                ");
            grid.OpenComponent<MudItem>(48);
            grid.AddAttribute(49, "sm", 12);
            grid.AddAttribute(50, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudText>(51);
                item.AddAttribute(52, "Typo", Typo.body2);
                item.AddAttribute(53, "Align", Align.Start);
                item.AddAttribute(54, "ChildContent", (RenderFragment)(text =>
                {
                    text.OpenElement(55, "b");
                    text.AddContent(56, L[KeyPrefix + "GiftCard.Info.Type.Text"].Value);
                    text.AddContent(57, ":");
                    text.CloseElement();
                    text.AddContent(58, " ");
                    // The cast to object selects the AddContent overload that renders the value's
                    // ToString text, or nothing if it is null.
                    text.AddContent(59, (object)GiftCard.Type);
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(60, "\n                ");
            grid.OpenComponent<MudItem>(61);
            grid.AddAttribute(62, "sm", 12);
            grid.AddAttribute(63, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudText>(64);
                item.AddAttribute(65, "Typo", Typo.body2);
                item.AddAttribute(66, "Align", Align.Start);
                item.AddAttribute(67, "ChildContent", (RenderFragment)(text =>
                {
                    text.OpenElement(68, "b");
                    text.AddContent(69, L[KeyPrefix + "GiftCard.Info.Value.Text"].Value);
                    text.AddContent(70, ":");
                    text.CloseElement();
                    text.AddContent(71, " ");
                    // Uses the same Currency formatting with StoreCultureInfo that the search
                    // message applies to Amount.
                    text.AddContent(72, CultureInfoExtensions.Currency(GiftCard.RemainingAmount, StoreCultureInfo));
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(73, "\n                ");
            grid.OpenComponent<MudItem>(74);
            grid.AddAttribute(75, "sm", 12);
            grid.AddAttribute(76, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudText>(77);
                item.AddAttribute(78, "Typo", Typo.body2);
                item.AddAttribute(79, "Align", Align.Start);
                item.AddAttribute(80, "ChildContent", (RenderFragment)(text =>
                {
                    text.OpenElement(81, "b");
                    text.AddContent(82, L[KeyPrefix + "GiftCard.Info.DateExpiration.Text"].Value);
                    text.AddContent(83, ":");
                    text.CloseElement();
                    text.AddContent(84, " ");
                    // Rendered through the value's own ToString; no StoreCultureInfo formatting is
                    // applied here.
                    text.AddContent(85, (object)GiftCard.ExpireAt);
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(86, "\n                ");
            grid.OpenComponent<MudItem>(87);
            grid.AddAttribute(88, "xs", 12);
            grid.AddAttribute(89, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudButton>(90);
                item.AddAttribute(91, "Style", "width:100%");
                item.AddAttribute(92, "Color", Color.Error);
                item.AddAttribute(93, "Variant", Variant.Outlined);
                // As with the search button, the click arguments are dropped before
                // ReChargeGiftCard is called.
                item.AddAttribute(94, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => ReChargeGiftCard()));
                item.AddAttribute(95, "ChildContent", (RenderFragment)(button =>
                {
                    button.OpenComponent<MudText>(96);
                    button.AddAttribute(97, "ChildContent", (RenderFragment)(text =>
                    {
                        // Follows the same template rule as the search message: {0} receives the
                        // formatted Amount, so the button label shows that amount.
                        text.AddContent(98, string.Format(L[KeyPrefix + "GiftCard.Recharge.Button.Text"].Value, CultureInfoExtensions.Currency(Amount, StoreCultureInfo)));
                    }));
                    button.CloseComponent();
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }
    }
}
