/*
 * Lists two bulk notification actions: mark all as read and archive all.
 */
namespace DalleRio.Application.Client.Components.Mud.Notifications.Enums;

public enum ActionTypes
{
    MarkAllAsRead,
    ArchiveAll
}
