using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components;

/// <summary>
/// A component that can ask for a render from outside the renderer's sync context.
/// </summary>
public class AsyncComponentBase : ComponentBase
{
    protected async Task StateHasChangedAsync()
    {
        await InvokeAsync(StateHasChanged);
    }
}
