/*
 * Renders an on/off switch from the OnOffBase parameters: an optional image-and-text column, then
 * a checkbox followed by a label tied to it by Id that carries the inner and switch spans of the
 * styled toggle. No change handler and no checked attribute are set on the checkbox.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Application.Client.Components.OnOffSwitch
{
    public class OnOff : OnOffBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // When ImgStatus is false the whole left column is skipped and only the switch cell
            // renders; the sequence numbers stay fixed, so the renderer can still diff the column
            // in and out.
            if (ImgStatus)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "col-md-10 col-10 check-custom-group");
                builder.OpenElement(2, "img");
                builder.AddAttribute(3, "src", Img);
                builder.CloseElement();
                builder.AddMarkupContent(4, "\n        ");
                builder.OpenElement(5, "span");
                builder.AddAttribute(6, "class", "font-weight-bold");
                builder.AddContent(7, Text);
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "col-md-2 col-2 ");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "onoffswitch");
            builder.OpenElement(12, "input");
            builder.AddAttribute(13, "type", "checkbox");
            builder.AddAttribute(14, "name", Name);
            builder.AddAttribute(15, "class", "onoffswitch-checkbox");
            // Value is written only as the checkbox's value attribute. With no checked attribute,
            // the box starts unchecked on each fresh render.
            builder.AddAttribute(16, "value", Value);
            builder.AddAttribute(17, "id", Id);
            builder.AddAttribute(18, "tabindex", "0");
            builder.CloseElement();
            builder.AddMarkupContent(19, "\n        ");
            builder.OpenElement(20, "label");
            builder.AddAttribute(21, "class", "onoffswitch-label");
            // The for attribute must equal the input's id for clicks on the styled label to toggle
            // the checkbox; two switches sharing one Id would both point at the first input.
            builder.AddAttribute(22, "for", Id);
            builder.AddMarkupContent(23, "<span class=\"onoffswitch-inner\"></span>\n            <span class=\"onoffswitch-switch\"></span>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
