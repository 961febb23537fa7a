/*
 * Supplies the Message parameter shown by MudNotificationDialogContent. It derives from plain
 * ComponentBase, not from MudComponentBase.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Mud.Dialogs.DynamicContents
{
    public class MudNotificationDialogContentBase : ComponentBase
    {
        [Parameter]
        public string Message { get; set; }
    }
}
