using DalleRio.Application.Client.Components.Notification.View;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Notification
{
    /// <summary>
    /// Holds the notifications to show and whether the box is open.
    /// </summary>
    public class NotificationBoxBase : ComponentBase
    {
        [Parameter] public List<NotificationView> Items { get; set; } = new();

        public bool Show { get; set; }
    }
}
