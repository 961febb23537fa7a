/*
 * Holds the Message parameter that MudNegativeDialogContent shows as its heading text.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Mud.Dialogs.DynamicContents
{
    public class MudNegativeDialogContentBase : MudComponentBase
    {
        [Parameter] public string Message { get; set; }
    }
}
