/*
 * Maps create, read, update and delete calls for sales channels onto the /api/sales-channels
 * route. Each method forwards to the matching inherited HTTP helper and returns its
 * ApiClientResponse unchanged.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.SalesChannels
{
    internal class SalesChannelsWebApiClient : ApiClient, ISalesChannelsWebApiClient
    {
        public SalesChannelsWebApiClient(HttpClient httpClient) : base(httpClient)
        { }

        public async Task<ApiClientResponse<IEnumerable<SalesChannel>>> GetAsync() =>
            await GetAsync<IEnumerable<SalesChannel>>("/api/sales-channels");

        public async Task<ApiClientResponse<SalesChannel>> GetAsync(Guid id) =>
            await GetAsync<SalesChannel>($"/api/sales-channels/{id}");

        /// <summary>
        /// The overloads differ only by parameter type. A Guid selects a channel by id in the path,
        /// while an int goes to the misc get-by-client-id route, so 7 requests
        /// /api/sales-channels/misc/get-by-client-id/7.
        /// </summary>
        public async Task<ApiClientResponse<SalesChannel>> GetAsync(int clientIdentifier) =>
            await GetAsync<SalesChannel>($"/api/sales-channels/misc/get-by-client-id/{clientIdentifier}");

        public async Task<ApiClientResponse<SalesChannel>> CreateAsync(SalesChannel resource) =>
            await PostAsync<SalesChannel, SalesChannel>("/api/sales-channels", resource);

        /// <summary>
        /// The path carries no id, so the only identifying data sent is inside the resource body.
        /// </summary>
        public async Task<ApiClientResponse<SalesChannel>> UpdateAsync(SalesChannel resource) =>
            await PutAsync<SalesChannel, SalesChannel>("/api/sales-channels", resource);

        public async Task<ApiClientResponse> DeleteAsync(Guid id) =>
            await DeleteAsync($"/api/sales-channels/{id}");
    }
}
