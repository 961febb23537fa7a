/*
 * Renders a payment dialog that asks for a terminal identifier and offers Cancel and Ok buttons,
 * with every visible string looked up through the inherited localizer L. The dialog body and the
 * action row are built by two separate fragment methods that the root MudDialog receives as its
 * DialogContent and DialogActions. Typing in the text field writes straight into the inherited
 * TerminalId, so the value is current whenever the inherited Ok handler runs.
 */
using DalleRio.Application.Client.Components.Buttons;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Web;
using System.Windows.Input;
using FluentValidation;
using FluentValidation.Validators;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Payments
{
    public class RequestWorldlineCTMPDialog : RequestWorldlineCTMPDialogBase
    {
        /// <summary>
        /// Each localizer key is this prefix plus a short suffix, for example KeyPrefix + "Title";
        /// changing the prefix changes every lookup in the dialog.
        /// </summary>
        private const string KeyPrefix = "DalleRio.Web.Components.Store.Payments.RequestWorldlineCTMPDialog.";

        /// <summary>
        /// Sequence numbers are fixed literals per source position so Blazor's diff can match
        /// frames across renders; they must stay constant and not be computed at run time.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "ClassContent", "pa-0");
            builder.AddAttribute(2, "DialogContent", (RenderFragment)RenderContent);
            builder.AddAttribute(15, "DialogActions", (RenderFragment)RenderActions);
            builder.CloseComponent();
        }

        private void RenderContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudStack>(3);
            builder.AddAttribute(4, "Class", "ma-3");
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudText>(6);
                stack.AddAttribute(7, "ChildContent", (RenderFragment)(text => text.AddContent(8, (string)L[KeyPrefix + "Title"])));
                stack.CloseComponent();
                // This markup only reproduces the whitespace between the title and the field.
                stack.AddMarkupContent(9, "\n            ");
                stack.OpenComponent<MudTextField<string>>(10);
                // Immediate makes the field raise ValueChanged on each keystroke rather than on
                // blur, so TerminalId is already set if Ok is clicked without leaving the field.
                stack.AddAttribute(11, "Immediate", true);
                stack.AddAttribute(12, "Label", (string)L[KeyPrefix + "Terminal"]);
                stack.AddAttribute(13, "Value", TerminalId);
                // Value plus this callback form a manual two-way binding; passing this as receiver
                // makes the component re-render after TerminalId changes.
                stack.AddAttribute(14, "ValueChanged", EventCallback.Factory.Create<string>(this, value => TerminalId = value));
                stack.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderActions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudButton>(16);
            builder.AddAttribute(17, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
            builder.AddAttribute(18, "Variant", Variant.Outlined);
            builder.AddAttribute(19, "ChildContent", (RenderFragment)(button =>
            {
                button.OpenComponent<MudText>(20);
                button.AddAttribute(21, "Typo", Typo.body2);
                button.AddAttribute(22, "ChildContent", (RenderFragment)(text => text.AddContent(23, (string)L[KeyPrefix + "Cancel"])));
                button.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(24, "\n        ");
            builder.OpenComponent<OneClickButton>(25);
            // Cancel is wired with the MouseEventArgs overload above, while Ok uses the factory
            // overload that matches its own signature.
            builder.AddAttribute(26, "OnClick", EventCallback.Factory.Create(this, Ok));
            builder.AddAttribute(27, "Variant", Variant.Filled);
            builder.AddAttribute(28, "Color", MudBlazor.Color.Success);
            builder.AddAttribute(29, "ChildContent", (RenderFragment)(button =>
            {
                button.OpenComponent<MudText>(30);
                button.AddAttribute(31, "Typo", Typo.body2);
                button.AddAttribute(32, "ChildContent", (RenderFragment)(text => text.AddContent(33, (string)L[KeyPrefix + "Ok"])));
                button.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
