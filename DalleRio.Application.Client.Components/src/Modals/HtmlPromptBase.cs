/*
 * Holds HTML for a dialog. OK closes the cascaded MudDialog by cancelling, so no data result comes
 * back.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Modals;

public class HtmlPromptBase
    : ComponentBase
{
    [CascadingParameter] MudDialogInstance? MudDialog { get; set; } = null!;

    [Parameter] public string HTML { get; set; } = null!;
  
    protected void OK()
    {
        MudDialog!.Cancel();
    }
}
