/*
 * Posts the two Prinora requests for a store. Each sends its request model and reads a
 * PrinoraResponse back, going through the inherited PostAsync and returning its ApiClientResponse
 * unchanged.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Prinora.Requests;
using DalleRio.Web.Domain.Models.Prinora.Responses;
namespace DalleRio.Web.Clients.Stores.Prinora;

/// <summary>
/// Client for the store's Prinora staff account check and clock-in/out calls.
/// </summary>
public class PrinoraApiClient : ApiClient, IL1ndaApiClient
{
    public PrinoraApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<PrinoraResponse>> CheckAccountExistsAsync(Guid storeId, CheckAccountExistsRequest checkAccountExistsRequest)
    {
        // The account check is a POST with a request body rather than a GET with query values.
        return await PostAsync<CheckAccountExistsRequest, PrinoraResponse>($"/api/stores/{storeId}/prinora/account/check", checkAccountExistsRequest);
    }

    public async Task<ApiClientResponse<PrinoraResponse>> ClockInAndOutAsync(Guid storeId, ClockInAndOutRequest clockInAndOutRequest)
    {
        return await PostAsync<ClockInAndOutRequest, PrinoraResponse>($"api/stores/{storeId}/prinora/on-rooster", clockInAndOutRequest);
    }
}
