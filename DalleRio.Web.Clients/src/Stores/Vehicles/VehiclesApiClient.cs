/*
 * Creates, lists, updates and reads the history of a store's vehicles under
 * /api/stores/{storeId}/vehicles. Activation changes go through the Actions child, which shares
 * this HttpClient.
 */
using System.Linq.Expressions;
using System.Net.Http.Headers;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Vehicles;

public class VehiclesApiClient : QueryableApiClient, IVehiclesApiClient
{
    public IVehicleActionsApiClient Actions { get; }

    public VehiclesApiClient(HttpClient httpClient) : base(httpClient)
    {
        Actions = new VehicleActionsApiClient(httpClient);
    }

    public async Task<ApiClientResponse<Vehicle>> CreateAsync(Guid storeId, Vehicle vehicle)
    {
        return await PostAsync<Vehicle, Vehicle>($"/api/stores/{storeId}/vehicles", vehicle);
    }

    /// <summary>
    /// query is an optional shaping function over IQueryable&lt;Vehicle&gt;, passed to the
    /// queryable GetAsync along with the route. It defaults to null when the caller has nothing to
    /// apply.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<Vehicle>>> GetAsync(Guid storeId,
        Func<IQueryable<Vehicle>, IQueryable<Vehicle>> query = null)
    {
        return await GetAsync<IEnumerable<Vehicle>, Vehicle>($"/api/stores/{storeId}/vehicles", query);
    }

    public async Task<ApiClientResponse<Vehicle>> UpdateVehicle(Vehicle vehicle)
    {
        return await PutAsync<Vehicle, Vehicle>($"/api/stores/{vehicle.StoreId}/vehicles", vehicle);
    }
    
    /// <summary>
    /// The query is shaped over Shift rather than over the returned VehicleHistoryViewModel, so
    /// filters must be written against Shift members.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<VehicleHistoryViewModel>>> GetVehicleHistory(Guid storeId, Guid vehicleId ,Func<IQueryable<Shift>, IQueryable<Shift>> query = null)
    {
        return await GetAsync<IEnumerable<VehicleHistoryViewModel>, Shift>($"/api/stores/{storeId}/vehicles/{vehicleId}/history", query);
    }
}
