/*
 * Lists seven notification filters, with All first and Other last.
 */
namespace DalleRio.Application.Client.Components.Mud.Notifications.Enums;

public enum NotificationFilterTypes
{
    All,
    Archived,
    Blog,
    Export,
    Info,
    NewFunction,
    Other
}
