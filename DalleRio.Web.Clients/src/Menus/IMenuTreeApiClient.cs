using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Menu.Tree;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Menus;

/// <summary>
/// The client used to communicate with the <see cref="Domain.Models.Resources.Menu.Menu"/> API endpoints for
/// <see cref="MenuTree"/> resource.
/// </summary>
public interface IMenuTreeApiClient
{
    /// <summary>
    /// Gets the latest version of <see cref="MenuTree"/>
    /// </summary>
    /// <param name="menuId">The unique identifier of the <see cref="Domain.Models.Resources.Menu.Menu"/> resource.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the latest version of the
    /// <see cref="MenuTree"/> related to the menu
    /// </returns>
    Task<ApiClientResponse<MenuTree>> GetAsync(Guid menuId);
}
