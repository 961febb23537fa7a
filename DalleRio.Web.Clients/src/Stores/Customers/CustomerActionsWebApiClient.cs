/*
 * Triggers customer state changes and order copies by posting to action routes under a store's
 * customer. Each call sends no body and returns only the untyped response.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;

namespace DalleRio.Web.Clients.Stores.Customers
{
    internal class CustomerActionsWebApiClient : ApiClient, ICustomerActionsWebApiClient
    {
        public CustomerActionsWebApiClient(HttpClient httpClient) : base(httpClient)
        { }

        public async Task<ApiClientResponse> InActive(Guid storeId, Guid id) =>
            await PostAsync($"/api/stores/{storeId}/customers/{id}/actions/inactive");

        public async Task<ApiClientResponse> Active(Guid storeId, Guid id) =>
            await PostAsync($"/api/stores/{storeId}/customers/{id}/actions/active");

        /// <summary>
        /// The order to copy is identified only by orderId in the path, next to the customer id.
        /// </summary>
        public async Task<ApiClientResponse> CopyOrder(Guid storeId, Guid id, Guid orderId) =>
            await PostAsync($"/api/stores/{storeId}/customers/{id}/actions/copy-order/{orderId}");
    }
}
