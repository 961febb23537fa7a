/*
 * Holds one notification item: a title link and the content rows it expands.
 */
using System.Collections.Generic;

namespace DalleRio.Application.Client.Components.Notification.View
{
    public class NotificationView
    {
        public string? Id { get; set; }

        public string? Title { get; set; }

        /// <summary>
        /// Used both as the link target and as the element id.
        /// </summary>
        public string? DivId { get; set; }

        public string? TypeCss { get; set; } 

        public List<NotificationViewContent>? NotificationViewContents { get; set; }
    }
}
