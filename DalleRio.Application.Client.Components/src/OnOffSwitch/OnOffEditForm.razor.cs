/*
 * Renders an on/off switch bound to a bool inside an edit form, optionally preceded by an image
 * and bold text. When ImgStatus is true, a ten-column cell holds the image and text, and the
 * two-column switch cell follows it. The switch is an InputCheckbox paired with a label whose
 * spans carry the switch styling classes. The label is tied to the checkbox through Id, so
 * clicking it toggles the value.
 */
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Application.Client.Components.OnOffSwitch
{
    public class OnOffEditForm : OnOffEditFormBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // With ImgStatus false, only the two-column switch cell is rendered and Img and Text
            // are ignored.
            if (ImgStatus)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "col-md-10 col-10 check-custom-group");
                builder.OpenElement(2, "img");
                // A null Img value leaves the src attribute out of the rendered img element.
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
            // InputCheckbox needs an EditForm cascading context. ValueExpression supplies the
            // field identity used for validation.
            builder.OpenComponent<InputCheckbox>(12);
            builder.AddAttribute(13, "class", "onoffswitch-checkbox");
            builder.AddAttribute(14, "tabindex", "0");
            builder.AddAttribute(23, "id", Id);
            builder.AddAttribute(15, "Value", Value);
            // The new state is stored and passed on to the parent through ValueChanged.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => { Value = value; return ValueChanged.InvokeAsync(value); }));
            // The expression targets this component's own Value property, so validation sees this
            // instance and the name "Value", not the parent's bound field.
            builder.AddAttribute(17, "ValueExpression", (Expression<Func<bool>>)(() => Value));
            builder.CloseComponent();
            builder.AddMarkupContent(18, "\n        ");
            builder.OpenElement(19, "label");
            builder.AddAttribute(20, "class", "onoffswitch-label");
            // The label points to Id, which is also passed to InputCheckbox.
            builder.AddAttribute(21, "for", Id);
            // Both spans are fixed markup and have no content of their own.
            builder.AddMarkupContent(22, "<span class=\"onoffswitch-inner\"></span>\n            <span class=\"onoffswitch-switch\"></span>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
