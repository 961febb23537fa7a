/*
 * Holds one notification's data for display, with its creation time stored as DateTime ticks and
 * turned into a localized date-and-time string.
 */
using System;
using System.Globalization;

using DalleRio.Application.Common.Enums;

namespace DalleRio.Application.Client.Components.Mud.Notifications.Views
{
    public class MudNotificationItemModel
    {
        public Guid Id { get; set; }
        public Guid EmployeeId { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string Link { get; set; }
        public NotificationType Type { get; set; }
        public bool IsRead { get; set; }
        public bool IsArchived { get; set; }
        public long CreatedDateTick { get; set; }

        public string CreateDateTimeString(CultureInfo storeCultureInfo, TimeZoneInfo timeZone)
        {
            // The ticks become a DateTime with unspecified kind. ShortDate and ShortTime each
            // receive the store culture and time zone, and their results are joined by one space.
            return new DateTime(CreatedDateTick).ShortDate(storeCultureInfo, timeZone) + " " +
                   new DateTime(CreatedDateTick).ShortTime(storeCultureInfo, timeZone);
        }
    }
}
