/*
 * Renders a button group div that holds ChildContent, or Buttons when ChildContent is null. When
 * DropdownContent is set, it also adds a split toggle button and a form that serves as the
 * dropdown menu. All CSS comes from ButtonBlockBase parameters.
 */
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DalleRio.Application.Client.Components.Buttons;

public class ButtonBlock : ButtonBlockBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", GroupCss);
        // ChildContent wins; Buttons is rendered only when ChildContent is null.
        builder.AddContent(2, ChildContent ?? Buttons);

        if (DropdownContent != null)
        {
            builder.OpenElement(3, "button");
            builder.AddAttribute(4, "type", "button");
            // Stops the click on the toggle from bubbling to handlers on enclosing elements.
            builder.AddEventStopPropagationAttribute(5, "onclick", true);
            builder.AddAttribute(6, "class", DropdownButtonCss);
            // These data and aria attributes are what the page's dropdown script reads; the
            // component attaches no .NET handler to open the menu.
            builder.AddAttribute(7, "data-toggle", "dropdown");
            builder.AddAttribute(8, "aria-haspopup", "true");
            builder.AddAttribute(9, "aria-expanded", "false");
            builder.CloseElement();
            builder.AddMarkupContent(10, "\n        ");

            // The menu is a form element, so DropdownContent can hold inputs.
            builder.OpenElement(11, "form");
            builder.AddAttribute(12, "class", $"dropdown-menu dropdown-menu-right dropdown-menu-form {DropdownFormCss}");
            builder.AddAttribute(13, "style", "min-width:150px");
            builder.AddContent(14, DropdownContent);
            builder.CloseElement();
        }

        builder.CloseElement();
    }
}
