/*
 * Renders a table whose body comes from the first available source in a fixed order: a TableBody
 * fragment, rows from Items through RowTemplate, a TableLoadingPlaceholder, or a grid of generated
 * placeholder cells inside AfterDelay. A caption, shown only when set, plus a header row and a
 * footer row surround the body. Unlike TableTemplate, RowTemplate output is added with no tr of
 * its own, so the template must supply the row element.
 */
using DalleRio.Application.Client.Components.Utilities;
using DalleRio.Application.Client.Warmup;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using FluentValidation;
using System.ComponentModel.DataAnnotations;
using Microsoft.JSInterop;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Clients;
using DalleRio.Application.Menu;
using DalleRio.Application.Options;
using MudBlazor;

// ReSharper disable HeuristicUnreachableCode

namespace DalleRio.Application.Client.Components.Tables
{
    public class TableOrderTemplate<TItem> : TableOrderTemplateBase<TItem>
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "table");
            builder.AddAttribute(1, "class", "table table-hover");
            // The sequence numbers stay fixed whether or not this branch runs, so the renderer can
            // diff the caption in and out.
            if (TableCaption != null)
            {
                builder.OpenElement(2, "caption");
                builder.AddContent(3, TableCaption);
                builder.CloseElement();
            }

            builder.OpenElement(4, "thead");
            builder.AddAttribute(5, "class", "table-mobile-header");
            builder.OpenElement(6, "tr");
            builder.AddContent(7, TableHeader);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(8, "\n    ");

            builder.OpenElement(9, "tbody");
            builder.AddAttribute(10, "class", "table-mobile-body");
            // A non-null TableBody wins even when Items is also set. An empty Items list renders
            // an empty tbody rather than a placeholder, because only a null Items falls through.
            if (TableBody != null)
            {
                builder.AddContent(11, TableBody);
            }
            else if (Items != null)
            {
                foreach (var item in Items)
                {
                    builder.AddContent(12, RowTemplate(item));
                }
            }
            else if (TableLoadingPlaceholder != null)
            {
                builder.AddContent(13, TableLoadingPlaceholder);
            }
            else if (LoadingPlaceholderColumns > 0)
            {
                builder.OpenComponent<AfterDelay>(14);
                builder.AddAttribute(15, "Delay", 250);
                builder.AddAttribute(16, "ChildContent", (RenderFragment)(placeholderBuilder =>
                {
                    // Builds LoadingPlaceholderRows rows of LoadingPlaceholderColumns cells, each
                    // holding a ContentPlaceholder, so 3 rows by 4 columns gives 12 cells; zero
                    // rows yields nothing despite a positive column count.
                    for (var row = 0; row < LoadingPlaceholderRows; row++)
                    {
                        placeholderBuilder.OpenElement(17, "tr");
                        for (var column = 0; column < LoadingPlaceholderColumns; column++)
                        {
                            placeholderBuilder.OpenElement(18, "td");
                            placeholderBuilder.OpenComponent<ContentPlaceholder>(19);
                            placeholderBuilder.CloseComponent();
                            placeholderBuilder.CloseElement();
                        }
                        placeholderBuilder.CloseElement();
                    }
                }));
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.AddMarkupContent(20, "\n    ");

            builder.OpenElement(21, "tfoot");
            builder.AddAttribute(22, "class", "table-mobile-header");
            builder.OpenElement(23, "tr");
            builder.AddContent(24, TableFooter);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
