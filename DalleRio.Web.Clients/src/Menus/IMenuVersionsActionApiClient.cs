using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Menu;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Menus;

/// <summary>
/// The client used to communicate with the nested <see cref="Domain.Models.Resources.Menu.Menu.Version"/> API endpoints Action.
/// </summary>
public interface IMenuVersionsActionApiClient
{
    /// <summary>
    /// Publish a <see cref="Domain.Models.Resources.Menu.Menu.Version"/> for a <see cref="Domain.Models.Resources.Menu.Menu"/> with the specified
    /// unique identifier.
    /// </summary>
    /// <param name="menuId">The unique identifier of the menu.</param>
    /// <param name="versionId">The unique identifier of the version with status Draft.</param>
    /// <param name="publishMenuVersionRequest">The model to populate the version to be published.</param>
    Task<ApiClientResponse> PublishAsync(Guid menuId , Guid versionId, PublishMenuVersionRequest publishMenuVersionRequest);
}
