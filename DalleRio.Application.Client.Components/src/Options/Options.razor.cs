/*
 * Renders a titled select list whose choice feeds a link. The select is two-way bound to
 * selectedValue, each item is drawn through ItemTemplate, and the Select button's href is rebuilt
 * from Href and that value on every render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Application.Client.Components.Options
{
    public class Options<TItem> : OptionsBase<TItem>
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row " + DivClass);
            builder.OpenElement(2, "label");
            builder.AddAttribute(3, "class", "login-label");
            builder.AddContent(4, Title);
            builder.CloseElement();
            builder.AddMarkupContent(5, "\n\n    ");

            builder.OpenElement(6, "select");
            builder.AddAttribute(7, "class", "form-control login-select");
            builder.AddAttribute(8, "value", BindConverter.FormatValue(selectedValue));
            // CreateBinder writes the chosen option's value into selectedValue on change, and
            // SetUpdatesAttributeName tells the renderer that this handler keeps the value
            // attribute current.
            builder.AddAttribute(9, "onchange", EventCallback.Factory.CreateBinder(this,
                value => selectedValue = value, selectedValue));
            builder.SetUpdatesAttributeName("value");
            builder.OpenElement(10, "option");
            // The prompt option has an empty value and is marked selected, so it matches the empty
            // starting selectedValue.
            builder.AddAttribute(11, "value");
            builder.AddAttribute(12, "selected");
            builder.AddContent(13, "Select Franchise");
            builder.CloseElement();
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    // ItemTemplate must emit the option elements itself, because nothing wraps
                    // each item. A null Items leaves only the prompt option.
                    builder.AddContent(14, ItemTemplate(item));
                }
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(15, "\n");

            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "row " + DivClass + " btn-row");
            builder.OpenElement(18, "a");
            builder.AddAttribute(19, "class", "btn btn-info");
            // With Href "orders" and no choice this yields "orders/"; after choosing "7" it yields
            // "orders/7".
            builder.AddAttribute(20, "href", Href + "/" + selectedValue);
            builder.AddMarkupContent(21, "\n        Select\n    ");
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
