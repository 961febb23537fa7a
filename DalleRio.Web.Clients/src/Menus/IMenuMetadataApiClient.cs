using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Menu;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Menus;

/// <summary>
/// The client used to communicate with the nested <see cref="Domain.Models.Resources.Menu.MenuMetadata"/> API endpoints.
/// </summary>
public interface IMenuMetadataApiClient
{
    /// <summary>
    /// Gets a list of all <see cref="MenuMetadata"/> resources.
    /// </summary>
    /// <param name="menuId">The unique identifier of the <see cref="Domain.Models.Resources.Menu.Menu"/> resource that contains the metadado.</param>
    /// <param name="query">An optional query to filter the fetched <see cref="MenuMetadata"/> resources.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the list of
    /// <see cref="MenuMetadata"/> resources.
    /// </returns>
    Task<ApiClientResponse<IEnumerable<MenuMetadata>>> GetAsync(Guid menuId, Func<IQueryable<MenuMetadata>, IQueryable<MenuMetadata>>? query = null);
}
