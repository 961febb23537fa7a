/*
 * Renders a button that triggers a popover, followed by a hidden div holding a Delete button as
 * the popover's content. Clicking passes the button id and the content div id to Popover from the
 * base class. While IsLoading, a small spinner replaces ChildContent, and the button is disabled
 * when IsDisabled is set or CanClick is false.
 */
using DalleRio.Application.Client.Components.Buttons;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace DalleRio.Application.Client.Components.Buttons
{
    public class DeleteButton : DeleteButtonBase, IDisposable
    {
        private string buttonId => ButtonId;
        /// <summary>
        /// A fresh GUID per instance keeps the content div ids distinct when several delete buttons
        /// share a page.
        /// </summary>
        private string contentId = $"popoverContent_{Guid.NewGuid()}";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "id", buttonId);
            builder.AddAttribute(2, "type", It.Is(IsFormSubmitButton).Then("submit").Else("button"));
            builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Popover(buttonId, contentId)));
            builder.AddAttribute(4, "disabled", IsDisabled || !CanClick);
            builder.AddAttribute(5, "class", "btn " + Class);
            builder.AddAttribute(6, "data-toggle", "popover");
            builder.AddAttribute(7, "data-placement", "bottom");
            builder.AddAttribute(8, "data-html", "true");
            builder.AddAttribute(9, "data-content", "");
            if (IsLoading)
            {
                builder.AddMarkupContent(10, "<span class=\"spinner-border spinner-border-sm\" role=\"status\" aria-hidden=\"true\"></span>");
            }
            else
            {
                builder.AddContent(11, ChildContent);
            }
            builder.CloseElement();
            builder.AddMarkupContent(12, "\n\n");
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "id", contentId);
            builder.AddAttribute(15, "style", "display:none");
            builder.AddMarkupContent(16, "<p><div class=\"button-group text-right\"><button type=\"button\" class=\"btn btn-danger\">Delete</button></div></p>");
            builder.CloseElement();
        }

        /// <summary>
        /// Implemented explicitly, so this member is reachable only through IDisposable, which
        /// Blazor calls when the component is removed.
        /// </summary>
        void IDisposable.Dispose()
        {
            No();
        }
    }
}
