/*
 * Renders a searchable list: a header row with HeaderTemplate beside a search box bound to
 * SearchTerm, then a scrolling body where LoadingIndicator wraps each item that GetFilteredItems
 * returns, drawn through BodyTemplate. Typing updates SearchTerm, which re-renders the component
 * and runs the filter again.
 */
using DalleRio.Application.Client.Components.Loading;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Application.Client.Components.PageElements
{
    public class DefaultBody<TItem> : DefaultBodyBase<TItem>
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "component");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "row");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", HeaderGridClass);
            builder.AddContent(6, HeaderTemplate);
            builder.CloseElement();
            builder.AddMarkupContent(7, "\n        ");
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", SearchGridClass);
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "input-group");
            builder.OpenElement(12, "input");
            builder.AddAttribute(13, "type", "search");
            builder.AddAttribute(14, "class", "search_input");
            builder.AddAttribute(15, "placeholder", "Search");
            builder.AddAttribute(16, "value", BindConverter.FormatValue(SearchTerm));
            // oninput rather than onchange, so the list narrows with each keystroke instead of
            // only when the box loses focus; the binder assigns the raw text to SearchTerm.
            builder.AddAttribute(17, "oninput", EventCallback.Factory.CreateBinder(this,
                value => SearchTerm = value, SearchTerm));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(18, "\n    ");

            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "row body-auto-overflow");
            builder.OpenComponent<LoadingIndicator>(21);
            builder.AddAttribute(22, "LoadingIndicatorSettings", LoadingIndicatorSettings);
            // The body is passed as a RenderFragment, so GetFilteredItems runs only when
            // LoadingIndicator renders that fragment, and it reads SearchTerm as it is at that
            // moment.
            builder.AddAttribute(23, "LoadingBody", (RenderFragment)(bodyBuilder =>
            {
                foreach (var item in GetFilteredItems())
                {
                    // Each item reuses sequence 24 inside the fragment's own builder; with no key
                    // set, the diff matches items by position.
                    bodyBuilder.AddContent(24, BodyTemplate(item));
                }
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();
        }
    }
}
