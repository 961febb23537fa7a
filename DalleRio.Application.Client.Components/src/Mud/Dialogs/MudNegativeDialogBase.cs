/*
 * Base class for a confirm dialog showing a title and message. Yes closes the cascaded MudBlazor
 * dialog with DialogResult.Ok(true) and No cancels it, so callers tell the two choices apart by
 * the result's cancel state.
 */
using DalleRio.Application.Common.Exceptions;
using DalleRio.Application.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Dialogs
{
    public class MudNegativeDialogBase : MudComponentBase
    {
        [CascadingParameter] private MudDialogInstance MudDialog { get; set; }

        [Parameter] public string Title { get; set; } = string.Empty;

        [Parameter] public string Message { get; set; } = string.Empty;

        protected void Yes()
        {
            this.MudDialog.Close(DialogResult.Ok(true));
        }

        protected void No()
        {
            this.MudDialog.Cancel();
        }
    }
}
