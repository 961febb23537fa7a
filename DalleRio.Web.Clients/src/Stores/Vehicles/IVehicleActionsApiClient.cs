/*
 * Makes one of a store's vehicles active or inactive; answers carry no payload.
 */
using DalleRio.Application.Clients;

namespace DalleRio.Web.Clients.Stores.Vehicles;

public interface IVehicleActionsApiClient
{
    Task<ApiClientResponse> InActive(Guid storeId, Guid id);
    Task<ApiClientResponse> Active(Guid storeId, Guid id);
}
