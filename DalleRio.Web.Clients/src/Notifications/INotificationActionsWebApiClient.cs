using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Notification;
using DalleRio.Web.Domain.Models.Views;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Notifications;

/// <summary>
/// The client used to communicate with the <see cref="Notification"/> API endpoints for Action resources.
/// </summary>
public interface INotificationActionsWebApiClient
{
    /// <summary>
    /// Updates mark all notification resources to read by their employee unique identifier.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the <see cref="Notification.EmployeeId"/> resources.</param>
    /// <param name="notifications">The list of <see cref="NotificationViewModel"/> resources to update.</param>
    Task<ApiClientResponse> UpdateMarkAllAsReadAsync(Guid employeeId, IEnumerable<NotificationViewModel> notifications);

    /// <summary>
    /// Updates the mark all notification resources as archived by employee unique identifier.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the <see cref="Notification.EmployeeId"/> resources.</param>
    /// <param name="notifications">The list of <see cref="Notification"/> resources to update.</param>
    Task<ApiClientResponse> UpdateAllArchivedAsync(Guid employeeId, IEnumerable<Notification> notifications);

    /// <summary>
    /// Updates the notification to read by their employee unique identifier.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the <see cref="Notification.EmployeeId"/> resource.</param>
    /// <param name="notificationId">The unique identifier of the <see cref="Notification"/> resource.</param>
    Task<ApiClientResponse> UpdateMarkAsReadAsync(Guid employeeId, Guid notificationId);
}
