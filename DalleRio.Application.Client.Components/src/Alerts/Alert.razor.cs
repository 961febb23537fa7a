/*
 * Renders an alert div whose class is "alert " followed by the Class parameter, with role alert
 * and an inherited background. Message is its text, and a close button is appended when
 * Dismissable is true.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Application.Client.Components.Alerts
{
    public class Alert : AlertBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "alert " + Class);
            builder.AddAttribute(2, "role", "alert");
            builder.AddAttribute(3, "style", "background-color:inherit");
            builder.AddContent(4, Message);
            if (Dismissable)
            {
                builder.AddMarkupContent(5, "<button type=\"button\" class=\"close\" data-dismiss=\"alert\" aria-label=\"Close\"><span aria-hidden=\"true\">&times;</span></button>");
            }
            builder.CloseElement();
        }
    }
}
