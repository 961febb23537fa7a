/*
 * Renders a MudDialog whose body is the HTML string from HtmlPromptBase, with one filled,
 * error-coloured button that calls OK. It has the same shape as the other prompts; it differs in
 * its raw-markup body and its fixed button label.
 */
namespace DalleRio.Application.Client.Components.Modals
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using MudBlazor;

    /// <summary>
    /// Html prompt with MudDialog
    /// </summary>
    public class HtmlPrompt : HtmlPromptBase
    {
        /// <summary>
        /// Same dialog shape as the other prompts but without the "dallerio-dialog" class, so it
        /// does not get that styling.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "DialogContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudText>(2);
                content.AddAttribute(3, "ChildContent", (RenderFragment)(text =>
                {
                    // Wrapping HTML in MarkupString makes Blazor insert it as markup without
                    // encoding, so tags in the string become elements inside the MudText instead
                    // of visible text.
                    text.AddContent(4, new MarkupString(HTML));
                }));
                content.CloseComponent();
            }));
            builder.AddAttribute(5, "DialogActions", (RenderFragment)(actions =>
            {
                actions.OpenComponent<MudButton>(6);
                actions.AddAttribute(7, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OK));
                actions.AddAttribute(8, "Color", Color.Error);
                actions.AddAttribute(9, "Variant", Variant.Filled);
                actions.AddAttribute(10, "ChildContent", (RenderFragment)(label =>
                {
                    // The label is the literal "OK" and is not read through L as the other
                    // prompts' labels are, so it stays the same whatever L supplies.
                    label.AddContent(11, "OK");
                }));
                actions.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
