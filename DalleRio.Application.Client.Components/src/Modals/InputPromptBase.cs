/*
 * Backs a dialog that collects text. Yes closes with the Input value as an Ok result, which stays
 * null unless something assigns Input. No cancels the dialog.
 */
using Microsoft.AspNetCore.Components;
using DalleRio.Application.Client.Components.Mud;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Modals;

public class InputPromptBase : Mud.MudComponentBase
{
    [CascadingParameter]
    MudDialogInstance? MudDialog { get; set; } = null!;
    [Parameter] public string? Message { get; set; }
    [Parameter] public bool Mandatory { get; set; }
    protected string? Input { get; set; } = null!;

    protected void Yes()
    {
        MudDialog!.Close(DialogResult.Ok(Input!));
    }

    protected void No()
    {
        MudDialog!.Cancel();
    }
}
