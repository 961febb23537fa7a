using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Menus;

/// <summary>
/// The client used to communicate with the nested <see cref="Domain.Models.Resources.Menu.Menu.ProductLines"/> API endpoints.
/// </summary>
public interface IMenuProductLinesApiClient
{
    /// <summary>
    /// Provides access to the product line models client, which returns the flat menu for one
    /// product line under a given sales channel and sales area.
    /// </summary>
    IProductLineModelsApiClient Models { get; }

    /// <summary>
    /// Gets a list of all <see cref="ProductLine"/> resources that are hosted in a <see cref="Domain.Models.Resources.Menu.Menu"/> resource.
    /// resources.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="Domain.Models.Resources.Menu.Menu"/> resource.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the list of
    /// <see cref="ProductLine"/> resources.
    /// </returns>
    Task<ApiClientResponse<IEnumerable<ProductLine>>> GetAsync(Guid id);
}
