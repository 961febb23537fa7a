/*
 * Creates, lists and updates a store's vehicles and reads one vehicle's history, while active and
 * inactive changes go through Actions.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Vehicles;

public interface IVehiclesApiClient
{
    IVehicleActionsApiClient Actions { get; }
    Task<ApiClientResponse<Vehicle>> CreateAsync(Guid storeId, Vehicle vehicle);
    /// <summary>
    /// query is an optional function over IQueryable&lt;Vehicle&gt; and is null when not given.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<Vehicle>>> GetAsync(Guid storeId, Func<IQueryable<Vehicle>, IQueryable<Vehicle>> query = null);
    Task<ApiClientResponse<Vehicle>> UpdateVehicle(Vehicle vehicle);
    /// <summary>
    /// The history filter is a function over IQueryable&lt;Shift&gt;, not over the
    /// VehicleHistoryViewModel rows returned.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<VehicleHistoryViewModel>>> GetVehicleHistory(Guid storeId, Guid vehicleId, Func<IQueryable<Shift>, IQueryable<Shift>> query = null);
}
