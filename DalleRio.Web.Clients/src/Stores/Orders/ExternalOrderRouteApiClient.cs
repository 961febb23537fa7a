/*
 * Fetches the route of one external order for a given vehicle type. The VehicleTypes value is
 * placed in the last path segment through ToString, which gives the member name for defined
 * values.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models;

namespace DalleRio.Web.Clients.Stores.Orders
{
    internal class ExternalOrderRouteApiClient : ApiClient, IExternalOrderRouteApiClient
    {
        public ExternalOrderRouteApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse<ExternalOrderRoute>> GetAsync(Guid storeId, Guid orderId, VehicleTypes vehicleType)
        {
            return await GetAsync<ExternalOrderRoute>($"/api/stores/{storeId}/orders/external/{orderId}/routes/{vehicleType}");
        }
    }
}
