/*
 * Reads and updates a store's restaurant layout and posts table status changes through the
 * inherited ApiClient helpers, all under /api/stores/{storeId}/restaurants.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Restaurants;

namespace DalleRio.Web.Clients.Stores.Restaurants;

public class RestaurantApiClient : ApiClient, IRestaurantApiClient
{
    public RestaurantApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<Restaurant>> GetAsync(Guid storeId)
    {
        return await GetAsync<Restaurant>($"/api/stores/{storeId}/restaurants");
    }

    /// <summary>
    /// The path's store id comes from the restaurant itself, and the whole object is sent as the
    /// PUT body.
    /// </summary>
    public async Task<ApiClientResponse<Restaurant>> UpdateFloors(Restaurant restaurant)
    {
        return await PutAsync<Restaurant, Restaurant>($"/api/stores/{restaurant.StoreId}/restaurants", restaurant);
    }

    /// <summary>
    /// With a single type argument, the status is posted as the body and only the non-generic
    /// response comes back.
    /// </summary>
    public async Task<ApiClientResponse> ChangeTableStatus(Guid storeId, RestaurantTableStatus restaurantTableStatus)
    {
        return await PostAsync<RestaurantTableStatus>($"/api/stores/{storeId}/restaurants/table-status", restaurantTableStatus);
    }
}
