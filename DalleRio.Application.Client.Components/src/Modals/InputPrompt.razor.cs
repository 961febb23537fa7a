/*
 * Renders a MudDialog that shows Message above an outlined text field bound two-way to Input,
 * followed by a Yes button wired to Yes and a Cancel button wired to No. When Mandatory is set,
 * Yes is disabled while StringExtensions.IsNullOrEmpty reports Input as empty; otherwise Yes is
 * never disabled. Input, Mandatory, Message and the handlers come from InputPromptBase.
 */
namespace DalleRio.Application.Client.Components.Modals
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using MudBlazor;

    /// <summary>
    /// Input prompt with MudDialog
    /// </summary>
    public class InputPrompt : InputPromptBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "Class", "dallerio-dialog");
            builder.AddAttribute(2, "DialogContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudText>(3);
                content.AddAttribute(4, "Typo", Typo.body1);
                content.AddAttribute(5, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(6, Message);
                }));
                content.CloseComponent();
                // Inserts a whitespace text node between the message and the text field.
                content.AddMarkupContent(7, "\n        ");
                content.OpenComponent<MudTextField<string>>(8);
                content.AddAttribute(9, "Variant", Variant.Outlined);
                // Immediate makes the field raise ValueChanged on each keystroke instead of on
                // blur, so the Disabled check on Yes reacts while the user types.
                content.AddAttribute(10, "Immediate", true);
                content.AddAttribute(11, "Value", Input);
                // Value and ValueChanged together form the two-way binding. The callback is
                // created with this component as its receiver, so the event is dispatched through
                // the component and a following render can pick up the new Input.
                content.AddAttribute(12, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => Input = value));
                content.CloseComponent();
            }));
            builder.AddAttribute(13, "DialogActions", (RenderFragment)(actions =>
            {
                // The two branches use distinct sequence numbers, 14–20 and 21–26. When Mandatory
                // changes between renders, the diff therefore treats them as different buttons
                // rather than patching one into the other.
                if (Mandatory)
                {
                    actions.OpenComponent<MudButton>(14);
                    actions.AddAttribute(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Yes));
                    actions.AddAttribute(16, "Color", Color.Success);
                    actions.AddAttribute(17, "Variant", Variant.Filled);
                    actions.AddAttribute(18, "Disabled", StringExtensions.IsNullOrEmpty(Input));
                    actions.AddAttribute(19, "ChildContent", (RenderFragment)(label =>
                    {
                        label.AddContent(20, L["Yes"].Value);
                    }));
                    actions.CloseComponent();
                }
                else
                {
                    actions.OpenComponent<MudButton>(21);
                    actions.AddAttribute(22, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Yes));
                    actions.AddAttribute(23, "Color", Color.Success);
                    actions.AddAttribute(24, "Variant", Variant.Filled);
                    actions.AddAttribute(25, "ChildContent", (RenderFragment)(label =>
                    {
                        label.AddContent(26, L["Yes"].Value);
                    }));
                    actions.CloseComponent();
                }

                actions.OpenComponent<MudButton>(27);
                actions.AddAttribute(28, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, No));
                actions.AddAttribute(29, "Color", Color.Error);
                actions.AddAttribute(30, "Variant", Variant.Filled);
                actions.AddAttribute(31, "ChildContent", (RenderFragment)(label =>
                {
                    label.AddContent(32, L["Cancel"].Value);
                }));
                actions.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
