/*
 * Pings a store's license for a client id with a POST that has no body, and returns the untyped
 * response.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;

namespace DalleRio.Web.Clients.Stores.License;

public class LicenseApiClient : ApiClient, ILicenseApiClient
{
    public LicenseApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse> PingAsync(Guid storeId, string clientId)
    {
        // The client id goes into the path unencoded.
        return await PostAsync($"/api/stores/{storeId}/licenses/{clientId}");
    }
}
