/*
 * One order log entry for display: creation time, the source that raised it, the optional acting
 * user, and a title and content.
 */
using System;

namespace DalleRio.Web.Domain.Models.Views.OrderLogs
{
    public class OrderLogViewModel
    {
        public Guid Id { get; set; }
        public DateTime CreatedAt { get; set; }
        public Enums.OrderLogEventSources EventLogSource { get; set; }
        public Guid? UserId { get; set; }
        public string UserName { get; set; }
        public string LogTitle { get; set; }
        public string LogContent { get; set; }
    }
}
