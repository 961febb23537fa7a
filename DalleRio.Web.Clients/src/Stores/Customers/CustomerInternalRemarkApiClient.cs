/*
 * Reads a customer's internal remarks, creates one, and posts a set-handle action naming a user.
 * All routes sit under /api/stores/{storeId}/customers/{id}/internal-remarks.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Customers
{
    internal class CustomerInternalRemarkApiClient : ApiClient, ICustomerInternalRemarkApiClient
    {
        public CustomerInternalRemarkApiClient(HttpClient httpClient) : base(httpClient)
        { }

        /// <summary>
        /// Posts without a body. The user id is a path segment before set-handle, so the request
        /// carries store, customer and user ids together.
        /// </summary>
        public async Task<ApiClientResponse> SetHandle(Guid storeId, Guid id, Guid userId) =>
            await PostAsync($"/api/stores/{storeId}/customers/{id}/internal-remarks/{userId}/set-handle");

        public async Task<ApiClientResponse<IEnumerable<CustomerInternalRemarkListViewModel>>> GetAsync(Guid storeId, Guid id) =>
            await GetAsync<IEnumerable<CustomerInternalRemarkListViewModel>>($"/api/stores/{storeId}/customers/{id}/internal-remarks");

        /// <summary>
        /// Both the store and customer segments are read from the remark itself, so StoreId and
        /// CustomerId on the resource decide the route.
        /// </summary>
        public async Task<ApiClientResponse<InternalRemark>> CreateAsync(InternalRemark resource) =>
            await PostAsync<InternalRemark, InternalRemark>($"/api/stores/{resource.StoreId}/customers/{resource.CustomerId}/internal-remarks", resource);
    }
}
