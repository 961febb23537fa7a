/*
 * Holds one content row inside a notification item.
 */
namespace DalleRio.Application.Client.Components.Notification.View
{
    public class NotificationViewContent
    {
        public string? Id { get; set; }

        public string? Content { get; set; }

        public string? TypeCss { get; set; }

        /// <summary>
        /// A file name only; the box adds the library's icons folder path in front of it.
        /// </summary>
        public string? Icon { get; set; }

        public string? TooltipTitle { get; set; }

        public bool IsTasksSuccessful { get; set; }
    }
}
