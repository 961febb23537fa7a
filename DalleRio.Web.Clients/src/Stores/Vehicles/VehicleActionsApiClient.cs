/*
 * Switches a single vehicle of a store between inactive and active.
 */
using System.Net.Http.Headers;
using DalleRio.Application.Clients;

namespace DalleRio.Web.Clients.Stores.Vehicles;

internal class VehicleActionsApiClient : ApiClient, IVehicleActionsApiClient
{
    public VehicleActionsApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    /// <summary>
    /// Both actions POST with no body. The store id and vehicle id in the path select the vehicle.
    /// </summary>
    public async Task<ApiClientResponse> InActive(Guid storeId, Guid id)
    {
        return await PostAsync($"/api/stores/{storeId}/vehicles/{id}/actions/inactive");
    }

    public async Task<ApiClientResponse> Active(Guid storeId, Guid id)
    {
        return await PostAsync($"/api/stores/{storeId}/vehicles/{id}/actions/active");
    }
}
