/*
 * Wraps three map endpoints behind typed calls. Two send a request body and get back a route map.
 * The third reads route optimisation results for a store, with the store id placed in the path.
 * Each call passes a fixed path straight to a base helper.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Map;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Map;

namespace DalleRio.Web.Clients.Map;

public class MapApiClient : ApiClient, IMapApiClient
{
    public MapApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<RouteMapViewModel>> OptimalRoutesAsync(OptimalRoutesModel model) =>
        await PostAsync<OptimalRoutesModel, RouteMapViewModel>("/api/maps/optimal-routes", model);

    public async Task<ApiClientResponse<RouteMapViewModel>> CalculateRouteAsync(CalculateRouteRequest request) =>
        await PostAsync<CalculateRouteRequest, RouteMapViewModel>("/api/maps/calculate-route", request);

    /// <summary>
    /// Unlike the two posts above, this call sends no body. The store id is the only input, and the
    /// result is a list rather than a single map.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<RouteOptimizationViewModel>>>
        OptimizeRoutesAsync(Guid storeId) =>
        await GetAsync<IEnumerable<RouteOptimizationViewModel>>($"/api/maps/store/{storeId}/optimize-routes");
}
