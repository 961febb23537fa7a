/*
 * Dialog base class whose Cancel and Approve cancel or close the cascaded MudDialog, and do
 * nothing when no dialog is cascaded.
 */
using DalleRio.Application.Client.Components.Mud;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Components.Store.Setting.Piggy
{
    public class DisconnectConfirmDialogBase : MudComponentBase
    {
        [CascadingParameter] public MudBlazor.MudDialogInstance MudDialog { get; set; }

        protected void Cancel() => MudDialog?.Cancel();

        protected void Approve() => MudDialog?.Close();
    }
}
