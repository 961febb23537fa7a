/*
 * Relays two Conneqtech calls for a store: posting authentication details to get an API key
 * response, and fetching users. Both are routed under /api/stores/{storeId}/conneqtech.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Conneqtech.Requests;
using DalleRio.Web.Domain.Models.Conneqtech.Responses;

namespace DalleRio.Web.Clients.Stores.Conneqtech
{
    public class ConneqtechApiClient : ApiClient, IConneqtechApiClient
    {
        public ConneqtechApiClient(HttpClient httpClient) : base(httpClient)
        { }

        public async Task<ApiClientResponse<ConneqtechAuthenticationResponse>> GetApiKeyAsync(Guid storeId, ConneqtechAuthenticationRequest model) =>
            await PostAsync<ConneqtechAuthenticationRequest, ConneqtechAuthenticationResponse>($"/api/stores/{storeId}/conneqtech/get-api-key", model);

        /// <summary>
        /// Despite the plural name, the response is deserialized into a single
        /// ConneqtechUserResponse, not a collection.
        /// </summary>
        public async Task<ApiClientResponse<ConneqtechUserResponse>> GetUsersAsync(Guid storeId) =>
            await GetAsync<ConneqtechUserResponse>($"/api/stores/{storeId}/conneqtech/get-users");
    }
}
