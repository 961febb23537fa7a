/*
 * Parameters and state for a component that shows its children late. Initialization waits Delay
 * milliseconds (50 by default), then sets Render to true.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Utilities;

public class AfterDelayBase : ComponentBase
{
    [Parameter]
    public int Delay { get; set; } = 50;
    
    [Parameter]
    public RenderFragment ChildContent { get; set; }

    public bool Render { get; set; } = false;
        
    protected override async Task OnInitializedAsync()
    {
        Render = false;

        await Task.Delay(Delay);

        // The render that follows completion of async initialization is the one that shows
        // ChildContent.
        Render = true;
    }
}
