/*
 * Base class for a dialog that hosts a caller-chosen component type with a parameter dictionary.
 * Yes closes the cascaded MudBlazor dialog with DialogResult.Ok(true), No cancels it, and Close
 * closes it with no result data.
 */
using System;
using System.Collections.Generic;
using DalleRio.Application.Common.Exceptions;
using DalleRio.Application.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Dialogs
{
    public class MudDynamicDialogBase : MudComponentBase
    {
        [CascadingParameter]
        public MudDialogInstance MudDialog { get; set; }

        [Parameter] public string Title { get; set; }

        [Parameter] public Type DynamicComponentType { get; set; }

        protected void Yes()
        {
            this.MudDialog.Close(DialogResult.Ok(true));
        }

        protected void No()
        {
            this.MudDialog.Cancel();
        }

        protected void Close()
        {
            this.MudDialog.Close();
        }

        /// <summary>
        /// Starts as an empty dictionary, so it is not null when the caller passes no parameters.
        /// </summary>
        [Parameter] public Dictionary<string, object> Parameters { get; set; } = new();
    }
}
