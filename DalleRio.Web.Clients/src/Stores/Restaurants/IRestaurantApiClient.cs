/*
 * Reads a store's restaurant, saves its floors and changes one table's status, each answer wrapped
 * in ApiClientResponse.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Restaurants;

namespace DalleRio.Web.Clients.Stores.Restaurants;

public interface IRestaurantApiClient
{
    Task<ApiClientResponse<Restaurant>> GetAsync(Guid storeId);
    Task<ApiClientResponse<Restaurant>> UpdateFloors(Restaurant restaurant);
    Task<ApiClientResponse> ChangeTableStatus(Guid storeId, RestaurantTableStatus restaurantTableStatus);
}
