/*
 * Fetches one customer's order list in a store as CustomerOrderListViewModel items, with a single
 * GET to /api/stores/{storeId}/customers/{id}/orders. CustomerWebApiClient creates it as Orders.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Customers
{
    internal class CustomerOrdersWebApiClient : ApiClient, ICustomerOrdersWebApiClient
    {
        public CustomerOrdersWebApiClient(HttpClient httpClient) : base(httpClient)
        { }

        public async Task<ApiClientResponse<IEnumerable<CustomerOrderListViewModel>>> GetAsync(Guid storeId, Guid id) =>
            await GetAsync<IEnumerable<CustomerOrderListViewModel>>($"/api/stores/{storeId}/customers/{id}/orders");
    }
}
