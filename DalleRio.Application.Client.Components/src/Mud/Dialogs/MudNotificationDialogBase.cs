/*
 * Base class for an informational dialog that shows a title and message and has one action, Close,
 * which closes the cascaded MudBlazor dialog without result data.
 */
using DalleRio.Application.Client.Components.Mud.Dialogs.Views;
using DalleRio.Application.Common.Exceptions;
using DalleRio.Application.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Dialogs
{
    public class MudNotificationDialogBase : MudComponentBase
    {
        [CascadingParameter] public MudDialogInstance MudDialog { get; set; }

        [Parameter] public string Title { get; set; } = string.Empty;

        [Parameter] public string Message { get; set; } = string.Empty;

        protected void Close()
        {
            this.MudDialog.Close();
        }
    }
}
