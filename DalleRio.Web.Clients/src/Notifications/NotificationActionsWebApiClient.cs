/*
 * Sends bulk and single state changes for one employee's notifications, each as a PUT to an action
 * path under the employee id. Both bulk calls send the notification list as the body. The read-all
 * call takes view models, while the archive call takes resource models.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Notification;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Notifications;

public class NotificationActionsWebApiClient : QueryableApiClient, INotificationActionsWebApiClient
{
    public NotificationActionsWebApiClient(HttpClient httpClient) : base(httpClient)
    {
    }


    public async Task<ApiClientResponse> UpdateMarkAllAsReadAsync(Guid employeeId,
        IEnumerable<NotificationViewModel> notifications) =>
        await PutAsync($"/api/notifications/{employeeId}/actions/update-mark-all-as-read", notifications);

    public async Task<ApiClientResponse> UpdateAllArchivedAsync(Guid employeeId,
        IEnumerable<Notification> notifications) =>
        await PutAsync($"/api/notifications/{employeeId}/actions/update-all-archived", notifications);
    
    /// <summary>
    /// The body here is just the notification id rather than a list, while the employee id stays in
    /// the path.
    /// </summary>
    public async Task<ApiClientResponse> UpdateMarkAsReadAsync(Guid employeeId,
        Guid notificationId) =>
        await PutAsync($"/api/notifications/{employeeId}/actions/update-mark-as-read", notificationId);
}
