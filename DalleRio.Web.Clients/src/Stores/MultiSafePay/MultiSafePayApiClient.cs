/*
 * Relays a store's MultiSafePay account tasks through the store API under
 * /api/stores/{storeId}/multi-safe-pay: listing and adding sites for an account, signing up a new
 * account and sending an account password. Typed replies come wrapped in MultiSafePayResponse
 * inside the ApiClientResponse, so callers unwrap two layers.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.MultiSafePay;
using DalleRio.Web.Domain.Models.MultiSafePay.Requests;
using DalleRio.Web.Domain.Models.MultiSafePay.Responses;
namespace DalleRio.Web.Clients.Stores.MultiSafePay;

public class MultiSafePayApiClient : ApiClient, IMultiSafePayApiClient
{
    public MultiSafePayApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<MultiSafePayResponse<List<Site>>>> GetSiteListByAccountIdAsync(
        System.Guid storeId, int accountId)
    {
        return await GetAsync<MultiSafePayResponse<List<Site>>>($"/api/stores/{storeId}/multi-safe-pay/{accountId}/sites");
    }

    public async Task<ApiClientResponse<MultiSafePayResponse<SignUpRequest>>> SignUpAsync(System.Guid storeId,
        SignUpRequest request)
    {
        // The reply wraps the same SignUpRequest type that was sent.
        return await PostAsync<SignUpRequest, MultiSafePayResponse<SignUpRequest>>($"/api/stores/{storeId}/multi-safe-pay/create-new-account", request);
    }

    public async Task<ApiClientResponse<MultiSafePayResponse<Site>>> AddSiteToAccountAsync(System.Guid storeId, int accountId,
        Site request)
    {
        return await PostAsync<Site, MultiSafePayResponse<Site>>($"/api/stores/{storeId}/multi-safe-pay/{accountId}/add-site", request);
    }

    public async Task<ApiClientResponse> SendAccountPasswordAsync(System.Guid storeId, SendAccountPasswordRequest request)
    {
        // Only the transport result is returned; no payload is read from the reply.
        return await PostAsync($"/api/stores/{storeId}/multi-safe-pay/send-account-password", request);
    }
}
