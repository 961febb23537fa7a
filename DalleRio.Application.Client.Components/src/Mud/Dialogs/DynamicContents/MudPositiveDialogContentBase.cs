/*
 * Holds the three parameters that a positive dialog body reads: two text blocks and a list of
 * text-and-icon rows.
 */
using System.Collections.Generic;
using DalleRio.Application.Client.Components.Mud.Dialogs.Views;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Mud.Dialogs.DynamicContents
{
    public class MudPositiveDialogContentBase : MudComponentBase
    {
        /// <summary>
        /// Both descriptions default to empty and the list defaults to a new empty list, so reading
        /// them before a caller sets them gives empty values, not null.
        /// </summary>
        [Parameter]
        public string MainDescription { get; set; } = string.Empty;
        [Parameter]
        public string FooterDescription { get; set; } = string.Empty;
        [Parameter]
        public List<StringItem> StringItems { get; set; } = new List<StringItem>();
    }
}
