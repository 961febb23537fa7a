/*
 * Lists, adds and deletes the payments of one order under
 * /api/stores/{storeId}/orders/{orderId}/payments. The create call posts an OrderPayment and reads
 * one back, while listing and deletion use the base GetAsync and DeleteAsync.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Clients.Stores.Orders.Payments
{
    internal class PaymentApiClient : ApiClient, IPaymentApiClient
    {
        public PaymentApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse<IEnumerable<OrderPayment>>> GetAsync(Guid storeId, Guid orderId)
        {
            return await GetAsync<IEnumerable<OrderPayment>>($"/api/stores/{storeId}/orders/{orderId}/payments");
        }

        public async Task<ApiClientResponse<OrderPayment>> CreateAsync(Guid storeId, Guid orderId, OrderPayment orderPayment)
        {
            return await PostAsync<OrderPayment, OrderPayment>($"/api/stores/{storeId}/orders/{orderId}/payments", orderPayment);
        }

        public async Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid orderId, Guid id)
        {
            // This calls the inherited single-string DeleteAsync overload; the public
            // three-argument method has a different signature, so it does not call itself.
            return await DeleteAsync($"/api/stores/{storeId}/orders/{orderId}/payments/{id}");
        }
    }
}
