/*
 * Relays two Apicbase operations for a store: posting an authorization request to get a token
 * response, and fetching the menu data list. Each is one inherited HTTP helper call.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Apicbase.Requests;
using DalleRio.Web.Domain.Models.Apicbase.Response;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Apicbase
{
    public class ApicbaseApiClient : ApiClient, IApicbaseApiClient
    {
        public ApicbaseApiClient(HttpClient httpClient) : base(httpClient)
        { }

        public async Task<ApiClientResponse<ApicbaseAuthorizationRespose>> GenerateTokenAsync(Guid storeId, ApicbaseAuthorizationRequest request) =>
            await PostAsync<ApicbaseAuthorizationRequest, ApicbaseAuthorizationRespose>($"/api/stores/{storeId}/apicbase/generate-token", request);

        /// <summary>
        /// Sends no request body or query; the store id in the path selects whose menus are
        /// requested.
        /// </summary>
        public async Task<ApiClientResponse<ApicbaseMenuDataListResponse>> GetMenuDataListAsync(Guid storeId) =>
            await GetAsync<ApicbaseMenuDataListResponse>($"/api/stores/{storeId}/apicbase/menus");
    }
}
