/*
 * Picks one of three renderings from the IsLoading and IsNoData flags: the caller's body, a
 * spinner, or a no-data line. When IsDataTable is set, the spinner and the no-data line are
 * wrapped in a single table row.
 */
using DalleRio.Application.Client.Components.Loading.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Loading;

/// <summary>
/// Shows a spinner while loading, a no-data line when there is nothing, and the body otherwise; in a
/// data table the first two take a row of their own.
/// </summary>
public class LoadingIndicator : ComponentBase
{
    [Parameter] public LoadingIndicatorSettings LoadingIndicatorSettings { get; set; } = new();
    [Parameter] public bool IsDataTable { get; set; }
    [Parameter] public RenderFragment LoadingBody { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // A null settings parameter is treated as both flags being false, so the body renders.
        var settings = LoadingIndicatorSettings ?? new LoadingIndicatorSettings();
        // The body shows only when both flags are false. When both are true, IsLoading wins and
        // the spinner shows.
        if (!settings.IsLoading && !settings.IsNoData)
        {
            builder.AddContent(0, LoadingBody);
            return;
        }

        if (IsDataTable)
        {
            builder.OpenElement(1, "tr");
            builder.OpenElement(2, "td");
            // A colspan of 100 lets the one cell stretch across the table's columns, whatever
            // their number up to that count.
            builder.AddAttribute(3, "colspan", "100");
        }

        if (settings.IsLoading)
        {
            builder.OpenComponent<MudProgressCircular>(4);
            builder.AddAttribute(5, "Color", Color.Primary);
            builder.AddAttribute(6, "Indeterminate", true);
            builder.CloseComponent();
        }
        else
        {
            builder.OpenComponent<MudText>(7);
            builder.AddAttribute(8, "Class", "no-data");
            builder.AddAttribute(9, "ChildContent", (RenderFragment)(text => text.AddContent(10, "No data")));
            builder.CloseComponent();
        }

        // This closes td and then tr, mirroring the opening branch above; both checks must read
        // the same IsDataTable value, or the elements end up unbalanced.
        if (IsDataTable)
        {
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
