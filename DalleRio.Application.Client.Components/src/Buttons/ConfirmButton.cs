/*
 * Renders a trigger button followed by a hidden block that holds the confirmation title, the
 * message and two answer buttons. Clicking the trigger calls Popover instead of acting at once.
 * The trigger's id comes from ButtonId and the block's id from ContentId.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DalleRio.Application.Client.Components.Buttons
{
    /// <summary>
    /// A button that opens a popover asking to confirm; its first button answers Yes through the
    /// page script, the second answers No.
    /// </summary>
    public class ConfirmButton : ConfirmButtonBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "id", ButtonId);
            builder.AddAttribute(2, "type", It.Is(IsFormSubmitButton).Then("submit").Else("button"));
            builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Popover));
            // The trigger is disabled when IsDisabled is set or when CanClick is false; either one
            // alone is enough.
            builder.AddAttribute(4, "disabled", IsDisabled || !CanClick);
            builder.AddAttribute(5, "class", "btn " + Class);
            // While IsLoading is true, a small spinner replaces ChildContent, so the caption is
            // hidden until loading ends.
            if (IsLoading)
            {
                builder.AddMarkupContent(6, "<span class=\"spinner-border spinner-border-sm\" role=\"status\" aria-hidden=\"true\"></span>");
            }
            else
            {
                builder.AddContent(7, ChildContent);
            }
            builder.CloseElement();

            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "id", ContentId);
            // display:none keeps the block out of view where it stands, and nothing in this tree
            // changes that style.
            builder.AddAttribute(10, "style", "display:none");
            builder.OpenElement(11, "h6");
            builder.AddContent(12, Title);
            builder.CloseElement();
            builder.OpenElement(13, "p");
            builder.AddContent(14, ConfirmMessage);
            builder.CloseElement();
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "button-group text-right");
            // This first answer button gets no onclick here, so nothing in the render tree reacts
            // to a click on it.
            builder.OpenElement(17, "button");
            builder.AddAttribute(18, "type", "button");
            builder.AddAttribute(19, "class", "btn btn-success");
            builder.AddContent(20, ConfirmButtonCaption);
            builder.CloseElement();
            builder.OpenElement(21, "button");
            builder.AddAttribute(22, "type", "button");
            builder.AddAttribute(23, "class", "btn btn-secondary ml-2");
            // Only the second answer button is wired to No through a Blazor event callback.
            builder.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, No));
            builder.AddContent(25, CancelButtonCaption);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
