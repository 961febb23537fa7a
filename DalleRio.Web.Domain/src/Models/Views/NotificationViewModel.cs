using DalleRio.Application.Common.Enums;

namespace DalleRio.Web.Domain.Models.Views;

/// <summary>
/// A notification of an employee, with the message it carries.
/// </summary>
public class NotificationViewModel
{
    public Guid Id { get; set; }

    public Guid EmployeeId { get; set; }

    public string Title { get; set; }

    public string Message { get; set; }

    public string Link { get; set; }

    public NotificationType Type { get; set; }

    public bool IsRead { get; set; }

    public bool IsArchived { get; set; }

    public DateTime CreatedAt { get; set; }
}
