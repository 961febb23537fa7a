using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Map;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Map;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Map;

/// <summary>
/// The client used to communicate with the <see cref="Domain.Models.Resources.Map"/> API endpoints.
/// </summary>
public interface IMapApiClient
{
    /// <summary>
    /// Get optimal routes
    /// </summary>
    /// <param name="model">The optimal routes model.</param>
    /// <returns>The route map view model.</returns>
    Task<ApiClientResponse<RouteMapViewModel>> OptimalRoutesAsync(OptimalRoutesModel model);

    /// <summary>
    /// Calculate route
    /// </summary>
    /// <param name="request">The route calculation request.</param>
    /// <returns>The route map view model.</returns>
    Task<ApiClientResponse<RouteMapViewModel>> CalculateRouteAsync(CalculateRouteRequest request);

    /// <summary>
    /// Optimize routes by id
    /// </summary>
    /// <param name="storeId">The unique identifier of the store.</param>
    Task<ApiClientResponse<IEnumerable<RouteOptimizationViewModel>>> OptimizeRoutesAsync(Guid storeId);
}
