/*
 * Holds the card's parameters and its local closed state, which Close sets and the rendering
 * subclass reads to stop drawing.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Cards;

public class MudIndexCardBase : MudComponentBase
{
    [Parameter] public string Title { get; set; }

    [Parameter] public string RootStyle { get; set; }

    [Parameter] public string RootClass { get; set; }

    [Parameter] public RenderFragment ChildContent { get; set; }

    [Parameter] public bool CanClose { get; set; }

    protected bool Closed { get; set; } = false;

    protected void Close()
    {
        Closed = true;
    }
}
