/*
 * Persisted notification message whose Notifications collection leads back to the notifications
 * that reference it.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Notification;

namespace DalleRio.Web.Persistence.Entities.Notifications
{
    public class NotificationMessageEntity : NotificationMessage, IMap<NotificationMessage>
    {
        public virtual ICollection<NotificationEntity> Notifications { get; set; }
    }
}
