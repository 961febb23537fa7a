/*
 * Builds by hand the render tree of a MudDialog with the "dallerio-dialog" class. The dialog shows
 * Message as its content and has a single outlined, error-coloured button wired to Ok; Message and
 * the handler come from ErrorPromptBase.
 */
namespace DalleRio.Application.Client.Components.Modals
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using MudBlazor;

    /// <summary>
    /// Error prompt with MudDialog
    /// </summary>
    public class ErrorPrompt : ErrorPromptBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "Class", "dallerio-dialog");
            // Message is added as text, not markup, so any HTML inside it is shown encoded rather
            // than interpreted.
            builder.AddAttribute(2, "DialogContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Message);
            }));
            builder.AddAttribute(4, "DialogActions", (RenderFragment)(actions =>
            {
                actions.OpenComponent<MudButton>(5);
                actions.AddAttribute(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Ok));
                actions.AddAttribute(7, "Color", Color.Error);
                actions.AddAttribute(8, "Variant", Variant.Outlined);
                actions.AddAttribute(9, "ChildContent", (RenderFragment)(label =>
                {
                    // The label is the Value of L's "Ok" entry, read again on each render.
                    label.AddContent(10, L["Ok"].Value);
                }));
                actions.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
