using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Notification;
using DalleRio.Web.Domain.Models.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Notifications;

/// <summary>
/// The client used to communicate with the <see cref="Notification"/> API endpoints.
/// </summary>
public interface INotificationsWebApiClient
{
    /// <summary>
    /// Provides access to the notification actions client, which marks one or all of an employee's
    /// notifications as read and archives them. Those actions are keyed by the same employee
    /// identifier that is used to fetch the notifications here.
    /// </summary>
    INotificationActionsWebApiClient Actions { get; }


    /// <summary>
    /// Gets a list of all <see cref="Notification"/> resources by their employee unique identifier.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the <see cref="Notification.EmployeeId"/> resources.</param>
    /// <param name="query">An optional query to filter the fetched <see cref="Notification.EmployeeId"/> resources.</param>
    /// <returns>
    /// The list of <seealso cref="NotificationViewModel"/> resources.
    /// </returns>
    Task<ApiClientResponse<IEnumerable<NotificationViewModel>>> GetNotificationsAsync(Guid employeeId, Func<IQueryable<NotificationViewModel>, IQueryable<NotificationViewModel>>? query = null);
}
