/*
 * Reads notifications for one employee and exposes an Actions child for changing their state. Both
 * use the same HttpClient instance.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Notifications;

public class NotificationsWebApiClient : QueryableApiClient, INotificationsWebApiClient
{
    public INotificationActionsWebApiClient Actions { get; }

    public NotificationsWebApiClient(HttpClient httpClient) : base(httpClient)
    {
        Actions = new NotificationActionsWebApiClient(httpClient);
    }

    /// <summary>
    /// The employee id goes in as a query string parameter. The optional query function over
    /// NotificationViewModel is passed to the base GetAsync alongside it.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<NotificationViewModel>>> GetNotificationsAsync(Guid employeeId,
        Func<IQueryable<NotificationViewModel>, IQueryable<NotificationViewModel>>? query = null) =>
        await GetAsync<IEnumerable<NotificationViewModel>, NotificationViewModel>(
            $"/api/notifications?employeeId={employeeId}", query);
}
