/*
 * Reads the customer waiting model for one store with a single GET to
 * /api/stores/{storeId}/customer-waiting. No query delegate is passed, so only the plain GetAsync
 * overload is used.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Customers
{
    internal class CustomerWaitingWebApiClient : QueryableApiClient, ICustomerWaitingWebApiClient
    {
        public CustomerWaitingWebApiClient(HttpClient httpClient) : base(httpClient)
        { }

        public async Task<ApiClientResponse<CustomerWaitingModel>> GetAsync(Guid storeId) =>
            await GetAsync<CustomerWaitingModel>($"/api/stores/{storeId}/customer-waiting");
    }
}
