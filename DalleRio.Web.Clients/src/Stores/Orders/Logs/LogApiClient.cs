/*
 * Reads the log entries of one order and records an IDeal event against it, both under
 * /api/stores/{storeId}/orders/{orderId}/logs. Unlike the external-order clients, these paths take
 * a plain order id with no external segment.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views.OrderLogs;

namespace DalleRio.Web.Clients.Stores.Orders.Logs
{
    internal class LogApiClient : ApiClient, ILogApiClient
    {
        public LogApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse<IEnumerable<OrderLogViewModel>>> GetAsync(Guid storeId, Guid orderId)
        {
            return await GetAsync<IEnumerable<OrderLogViewModel>>($"/api/stores/{storeId}/orders/{orderId}/logs");
        }

        public async Task<ApiClientResponse> CreateIDealEvent(Guid storeId, Guid orderId, OrderIDealEventData orderIDealEventData)
        {
            return await PostAsync($"/api/stores/{storeId}/orders/{orderId}/logs/ideal-event", orderIDealEventData);
        }
    }
}
