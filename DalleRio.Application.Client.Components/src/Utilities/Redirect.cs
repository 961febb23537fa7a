/*
 * Navigates to Uri during initialization when the IsNotNull check passes. The navigation stays
 * inside the app and adds a history entry instead of replacing the current one.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Utilities;

public class Redirect : ComponentBase
{
    [Inject] 
    private NavigationManager NavigationManager { get; set; }
    
    [Parameter]
    public string Uri { get; set; }
    
    protected override void OnInitialized()
    {
        if (Uri.IsNotNull())
        {
            NavigationManager.NavigateTo(Uri, false, false);
        }
    }
}
