/*
 * Base for the numpad dialog. Submit closes the cascaded MudBlazor dialog with a NumpadResult
 * built from NumpadOptions' current Value and Percentage. Cancel closes it with no result.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Numpads;

public class MudNumpadDialogBase : MudComponentBase
{
    [CascadingParameter]
    protected MudDialogInstance MudDialog { get; set; }

    [Parameter]
    public NumpadOptions NumpadOptions { get; set; }

    protected void Submit()
    {
        MudDialog.Close(DialogResult.Ok(new NumpadResult(NumpadOptions.Value, NumpadOptions.Percentage)));
    }

    protected void Cancel()
    {
        MudDialog.Cancel();
    }
}
