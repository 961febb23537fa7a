/*
 * Renders a table with a toolbar above it: an Add link when both AddItemLocation and CanAddItem
 * allow it, and a search box when CanSearch is set. The body follows the same fallback order as
 * TableOrderTemplate, but wraps each RowTemplate output and the TableLoadingPlaceholder in a tr of
 * its own. Search text reaches the parent through SearchTermChanged on every keystroke; this
 * component does not filter Items itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Client.Components.Utilities;
using DalleRio.Application.Clients;
using DalleRio.Application.Menu;
using DalleRio.Application.Client.Warmup;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using DalleRio.Application.Options;
using FluentValidation;
using Microsoft.JSInterop;

namespace DalleRio.Application.Client.Components.Tables
{
    public class TableTemplate<TItem> : TableTemplateBase<TItem>
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row mb-3");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-sm-2");
            // A null AddItemLocation hides the button even when CanAddItem is true; the empty
            // col-sm-2 div still renders, so the layout holds.
            if (AddItemLocation != null && CanAddItem)
            {
                builder.OpenElement(4, "a");
                builder.AddAttribute(5, "class", "btn btn-primary mr-2");
                builder.AddAttribute(6, "href", AddItemLocation);
                builder.AddAttribute(7, "role", "button");
                builder.AddContent(8, "Add");
                builder.CloseElement();
            }
            builder.CloseElement();
            // A fixed spacer column between the Add and search cells; the widths 2 + 8 + 2 fill
            // the twelve-column grid row.
            builder.AddMarkupContent(9, "\n\n    <div class=\"col-sm-8\"></div>");

            if (CanSearch)
            {
                builder.OpenElement(10, "div");
                builder.AddAttribute(11, "class", "col-sm-2");
                builder.OpenElement(12, "input");
                builder.AddAttribute(13, "class", "search_input");
                builder.AddAttribute(14, "type", "text");
                builder.AddAttribute(15, "placeholder", "Search...");
                // oninput forwards the current text to the parent on every keystroke, while the
                // onchange binder below updates SearchTerm only when the field loses focus.
                builder.AddAttribute(16, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this,
                    async e => await SearchTermChanged.InvokeAsync(e.Value.ToString())));
                // The value is rendered from SearchTerm, so a new SearchTerm shows in the box on
                // the next render; SetUpdatesAttributeName ties that attribute to the onchange
                // binder.
                builder.AddAttribute(17, "value", BindConverter.FormatValue(SearchTerm));
                builder.AddAttribute(18, "onchange", EventCallback.Factory.CreateBinder(this,
                    value => SearchTerm = value, SearchTerm));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(19, "\n\n");

            builder.OpenElement(20, "table");
            builder.AddAttribute(21, "class", "table table-hover");
            if (TableCaption != null)
            {
                builder.OpenElement(22, "caption");
                builder.AddContent(23, TableCaption);
                builder.CloseElement();
            }

            builder.OpenElement(24, "thead");
            builder.AddAttribute(25, "class", "table-mobile-header");
            builder.OpenElement(26, "tr");
            builder.AddContent(27, TableHeader);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(28, "\n    ");

            builder.OpenElement(29, "tbody");
            builder.AddAttribute(30, "class", "table-mobile-body");
            // An empty but non-null Items stops at the next branch, rendering no rows and no
            // placeholder.
            if (TableBody != null)
            {
                builder.AddContent(31, TableBody);
            }
            else if (Items != null)
            {
                foreach (var item in Items)
                {
                    // Each item gets its own tr, so RowTemplate should render only td cells;
                    // sequence 32 repeats for each item, and rows are matched by position.
                    builder.OpenElement(32, "tr");
                    builder.AddContent(33, RowTemplate(item));
                    builder.CloseElement();
                }
            }
            else if (TableLoadingPlaceholder != null)
            {
                builder.OpenElement(34, "tr");
                builder.AddContent(35, TableLoadingPlaceholder);
                builder.CloseElement();
            }
            else if (LoadingPlaceholderColumns > 0)
            {
                // Reached only when every earlier source is null and LoadingPlaceholderColumns is
                // positive; 250 is passed as AfterDelay's Delay, with the grid as its
                // ChildContent.
                builder.OpenComponent<AfterDelay>(36);
                builder.AddAttribute(37, "Delay", 250);
                builder.AddAttribute(38, "ChildContent", (RenderFragment)(placeholderBuilder =>
                {
                    // Example: 2 rows and 5 columns render 2 tr elements of 5 td each, 10
                    // ContentPlaceholder components in all; zero rows renders nothing inside
                    // AfterDelay.
                    for (var row = 0; row < LoadingPlaceholderRows; row++)
                    {
                        placeholderBuilder.OpenElement(39, "tr");
                        for (var column = 0; column < LoadingPlaceholderColumns; column++)
                        {
                            placeholderBuilder.OpenElement(40, "td");
                            placeholderBuilder.OpenComponent<ContentPlaceholder>(41);
                            placeholderBuilder.CloseComponent();
                            placeholderBuilder.CloseElement();
                        }
                        placeholderBuilder.CloseElement();
                    }
                }));
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.AddMarkupContent(42, "\n    ");

            builder.OpenElement(43, "tfoot");
            builder.AddAttribute(44, "class", "table-mobile-header");
            builder.OpenElement(45, "tr");
            builder.AddContent(46, TableFooter);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
