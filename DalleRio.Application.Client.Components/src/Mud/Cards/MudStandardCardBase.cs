/*
 * Declares the parameters of an expandable, closable card and a Close helper that forwards to the
 * parent's OnClose callback. The class keeps no state of its own.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Mud.Cards;

public class MudStandardCardBase : ComponentBase
{
    [Parameter] public RenderFragment TitleContent { get; set; }

    [Parameter] public RenderFragment ChildContent { get; set; }

    [Parameter] public bool IsExpanded { get; set; }
    [Parameter] public bool IsExpansible { get; set; } = true;

    [Parameter] public bool ShowCloseButton { get; set; }

    /// <summary>
    /// The name pairs with IsExpanded, so a parent can two-way bind IsExpanded.
    /// </summary>
    [Parameter] public EventCallback<bool> IsExpandedChanged { get; set; }

    [Parameter] public string Title { get; set; }

    [Parameter] public string Class { get; set; }

    [Parameter] public string Style { get; set; }

    [Parameter] public EventCallback OnClose { get; set; }
    [Parameter] public int Elevation { get; set; }

    /// <summary>
    /// If the parent assigned no handler, InvokeAsync completes without effect.
    /// </summary>
    protected async Task Close()
    {
        await OnClose.InvokeAsync();
    }
}
