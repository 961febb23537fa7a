/*
 * Base class for a confirm dialog with a title, a main and a footer description, and a list of
 * StringItem entries. Yes closes the cascaded MudBlazor dialog with DialogResult.Ok(true), and No
 * cancels it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DalleRio.Application.Client.Components.Mud.Dialogs.Views;
using DalleRio.Application.Common.Exceptions;
using DalleRio.Application.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;
using Task = System.Threading.Tasks.Task;

namespace DalleRio.Application.Client.Components.Mud.Dialogs
{
    public class MudPositiveDialogBase : MudComponentBase
    {
        [CascadingParameter] private MudDialogInstance MudDialog { get; set; }

        [Parameter] public string Title { get; set; } = string.Empty;

        [Parameter] public string MainDescription { get; set; } = string.Empty;

        [Parameter] public string FooterDescription { get; set; } = string.Empty;

        /// <summary>
        /// Starts empty, so markup can enumerate it without a null check when the caller passes no
        /// items.
        /// </summary>
        [Parameter] public List<StringItem> StringItems { get; set; } = new();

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
