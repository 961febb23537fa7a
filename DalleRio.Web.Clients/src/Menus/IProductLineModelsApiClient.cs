using DalleRio.Application.Clients;
using DalleRio.Application.Menu.Flat;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Menus;

/// <summary>
/// The client used to communicate with the nested <see cref="Domain.Models.Resources.ProductLine.Model"/> API endpoints.
/// </summary>
public interface IProductLineModelsApiClient
{
    /// <summary>
    /// Gets the <see cref="FlatMenu"/> resource by its unique identifiers.
    /// </summary>
    /// <param name="productLineId">The unique identifier of the <see cref="Domain.Models.Resources.ProductLine"/> resources.</param>
    /// <param name="salesChanneldId">The unique identifier of the <see cref="Domain.Models.Resources.SalesChannel"/> resources.</param>
    /// <param name="salesAreaId">The unique identifier of the <see cref="Domain.Models.Resources.SalesArea"/> resources.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the list of
    /// <see cref="FlatMenu"/> resource.
    /// </returns>
    Task<ApiClientResponse<FlatMenu>> GetFlatMenuModelAsync(Guid productLineId, Guid salesChanneldId, Guid salesAreaId);
}
