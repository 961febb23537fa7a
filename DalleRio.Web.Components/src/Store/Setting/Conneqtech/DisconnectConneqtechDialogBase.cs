/*
 * Confirmation dialog for disconnecting: Approve closes it without data, Cancel cancels it, and
 * both do nothing when no dialog instance is cascaded.
 */
using Microsoft.AspNetCore.Components;
using DalleRio.Application.Client.Components.Mud;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Conneqtech
{
    public class DisconnectConneqtechDialogBase : MudComponentBase
    {
        #region Properties

        [CascadingParameter]
        public MudDialogInstance MudDialog { get; set; }

        #endregion

        #region Functions

        protected void Cancel()
        {
            MudDialog?.Cancel();
        }

        protected void Approve()
        {
            MudDialog?.Close();
        }

        #endregion
    }
}
