using DalleRio.Application.Client;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Prinora;

public abstract class PrinoraDisconnectionDialogBase : BaseComponent
{
    [CascadingParameter] public MudDialogInstance MudDialog { get; set; }

    /// <summary>
    /// Cancelling sets the shared IsCancelled flag and cancels the dialog, so the caller gets a
    /// cancelled result.
    /// </summary>
    protected void Cancel()
    {
        PrinoraV2Service.IsCancelled = true;
        MudDialog?.Cancel();
    }

    protected void Disconnect()
    {
        MudDialog?.Close();
    }
}
