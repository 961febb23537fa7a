/*
 * Renders a MudDialog with the "dallerio-dialog" class that shows Message and two filled buttons:
 * a success-coloured one wired to Yes and an error-coloured one wired to No. Both labels are read
 * through L under the keys "Yes" and "No". Message and the handlers come from YesNoPromptBase.
 */
namespace DalleRio.Application.Client.Components.Modals
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using MudBlazor;

    /// <summary>
    /// YesNo prompt with MudDialog
    /// </summary>
    public class YesNoPrompt : YesNoPromptBase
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
                actions.OpenComponent<MudButton>(7);
                // EventCallback.Factory.Create, with this component as receiver, wraps Yes into
                // the MouseEventArgs callback that MudButton's OnClick expects.
                actions.AddAttribute(8, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Yes));
                actions.AddAttribute(9, "Color", Color.Success);
                actions.AddAttribute(10, "Variant", Variant.Filled);
                actions.AddAttribute(11, "ChildContent", (RenderFragment)(label =>
                {
                    label.AddContent(12, L["Yes"].Value);
                }));
                actions.CloseComponent();
                // Inserts a whitespace text node between the Yes and No buttons in the rendered
                // output.
                actions.AddMarkupContent(13, "\n        ");
                actions.OpenComponent<MudButton>(14);
                actions.AddAttribute(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, No));
                actions.AddAttribute(16, "Color", Color.Error);
                actions.AddAttribute(17, "Variant", Variant.Filled);
                actions.AddAttribute(18, "ChildContent", (RenderFragment)(label =>
                {
                    // The No label is the Value of L's "No" entry, read again on each render just
                    // like the Yes label.
                    label.AddContent(19, L["No"].Value);
                }));
                actions.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
