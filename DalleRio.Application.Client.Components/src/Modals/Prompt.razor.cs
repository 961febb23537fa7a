/*
 * Renders a MudDialog with the "dallerio-dialog" class that shows Message, a positive button wired
 * to Yes and, when NegativeButtonVisible is true, a negative button wired to No. Both buttons are
 * filled. Their labels and colours come from PositiveButton, NegativeButton, PositiveButtonColor
 * and NegativeButtonColor on PromptBase, so callers set them instead of relying on fixed localized
 * text.
 */
namespace DalleRio.Application.Client.Components.Modals
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using MudBlazor;

    /// <summary>
    /// Prompt with MudDialog
    /// </summary>
    public class Prompt : PromptBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "Class", "dallerio-dialog");
            builder.AddAttribute(2, "DialogContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudText>(3);
                content.AddAttribute(4, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(5, Message);
                }));
                content.CloseComponent();
            }));
            builder.AddAttribute(6, "DialogActions", (RenderFragment)(actions =>
            {
                // The positive button is emitted on every render; no flag here hides it.
                actions.OpenComponent<MudButton>(7);
                actions.AddAttribute(8, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Yes));
                actions.AddAttribute(9, "Color", PositiveButtonColor);
                actions.AddAttribute(10, "Variant", Variant.Filled);
                actions.AddAttribute(11, "ChildContent", (RenderFragment)(label =>
                {
                    label.AddContent(12, PositiveButton);
                }));
                actions.CloseComponent();

                // When NegativeButtonVisible is false, no frames with sequence numbers 13–18 are
                // emitted, which leaves a one-button dialog. The numbers stay fixed either way, so
                // toggling the flag between renders diffs cleanly.
                if (NegativeButtonVisible)
                {
                    actions.OpenComponent<MudButton>(13);
                    actions.AddAttribute(14, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, No));
                    actions.AddAttribute(15, "Color", NegativeButtonColor);
                    actions.AddAttribute(16, "Variant", Variant.Filled);
                    actions.AddAttribute(17, "ChildContent", (RenderFragment)(label =>
                    {
                        label.AddContent(18, NegativeButton);
                    }));
                    actions.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }
    }
}
