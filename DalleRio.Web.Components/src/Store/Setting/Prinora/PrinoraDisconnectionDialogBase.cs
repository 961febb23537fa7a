/*
 * Code-behind for a confirmation dialog: Disconnect closes it with a success result and Cancel
 * marks it canceled, so whoever opened it can tell the two apart.
 */
using DalleRio.Application.Client.Components.Mud;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Prinora
{
    public class PrinoraDisconnectionDialogBase : MudComponentBase
    {
        [CascadingParameter] public MudDialogInstance MudDialog { get; set; }

        /// <summary>
        /// Does nothing if no MudDialogInstance cascades in.
        /// </summary>
        protected void Disconnect() => MudDialog?.Close();

        protected void Cancel() => MudDialog?.Cancel();
    }
}
