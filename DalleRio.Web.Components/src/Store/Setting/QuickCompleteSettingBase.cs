/*
 * Backs a confirmation dialog. Continue closes the dialog and then starts OnOk without awaiting
 * it. Cancel closes with a canceled result and no callback.
 */
using DalleRio.Application.Client.Components.Mud;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting;

public class QuickCompleteSettingBase : MudComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = null!;
    [Parameter] public EventCallback OnOk { get; set; }

    protected void ContinueBtnClick()
    {
        MudDialog.Close();
        OnOk.InvokeAsync();
    }

    protected void CancelBtnClick()
    {
        MudDialog.Cancel();
    }
}
