using DalleRio.Application.Client;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Components.Store.Setting.Prinora;

public abstract class PrinoraDisconnectionDialogBase : BaseComponent
{
    /// <summary>
    /// Cancelling only sets the shared IsCancelled flag.
    /// </summary>
    protected void Cancel()
    {
        PrinoraV2Service.IsCancelled = true;
    }

    protected void Disconnect()
    {
    }
}
