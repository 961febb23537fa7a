using DalleRio.Application.Clients;
using DalleRio.Application.Localization;
using DalleRio.Web.Domain.Models.Resources.Menu;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Menus;

/// <summary>
/// The client used to communicate with the <see cref="Domain.Models.Resources.Menu.Menu"/> API endpoints for
/// <see cref="Domain.Models.Resources.Menu.Menu.Version"/> resource.
/// </summary>
public interface IMenuVersionsApiClient
{
    /// <summary>
    /// Provides access to the Menu Version Action client for performing Menu Version related actions.
    /// </summary>
    IMenuVersionsActionApiClient Actions { get; }

    /// <summary>
    /// Gets a list of all <see cref="MenuVersion"/> resources.
    /// </summary>
    /// <param name="menuId">The unique identifier of the <see cref="Domain.Models.Resources.Menu.Menu"/> resource that contains the versions.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the list of
    /// <see cref="MenuVersionBase"/> resources.
    /// </returns>
    Task<ApiClientResponse<IEnumerable<MenuVersionBase>>> GetAsync(Guid menuId);

    /// <summary>
    /// Gets the version of the <seealso cref="Domain.Models.Resources.Menu.Menu"/> with matching identification.
    /// </summary>
    /// <param name="menuId">The unique identifier of the model containing the version.</param>
    /// <param name="versionId">The unique identifier of the version.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the list of
    /// <see cref="MenuVersion"/> resources.
    /// </returns>
    Task<ApiClientResponse<MenuVersion>> GetAsync(Guid menuId, Guid versionId);

    /// <summary>
    /// Gets the latest version of a given <see cref="Domain.Models.Resources.Menu.Menu"/> with of the <seealso cref="MenuVersion"/> resource.
    /// </summary>
    /// <param name="menuId">The unique identifier of the <seealso cref="Domain.Models.Resources.Menu.Menu"/> resource.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the latest
    /// <see cref="MenuVersion"/> resource.
    /// </returns>
    Task<ApiClientResponse<MenuVersion>> GetLatestAsync(Guid menuId);

    /// <summary>
    /// Creates a new <see cref="Domain.Models.Resources.Menu.Menu.Version"/> for a <see cref="Domain.Models.Resources.Menu.Menu"/> with the specified
    /// unique identifier.
    /// </summary>
    /// <param name="menuId">The unique identifier of the <see cref="Domain.Models.Resources.Menu.Menu"/>.</param>
    /// <param name="menu">The model to populate the menu version.</param>
    /// <returns>Returns an <see cref="ApiClientResponse{TResource}"/> which contains information: about the request along with the created
    /// <see cref="MenuVersion"/> resource.
    /// </returns>
    Task<ApiClientResponse<MenuVersion>> CreateAsync(Guid menuId, CreateMenuVersion menu);

    /// <summary>
    /// Gets the latest published version of a <see cref="Domain.Models.Resources.Menu.Menu"/> with the specified
    /// unique identifier.
    /// </summary>
    /// <param name="menuId">The unique identifier of the <see cref="Domain.Models.Resources.Menu.Menu"/>.</param>
    /// <returns>Returns an <see cref="ApiClientResponse{TResource}"/> which contains information: about the request along with the latest published
    /// <see cref="MenuVersion"/> resource.
    /// </returns>
    Task<ApiClientResponse<MenuVersion>> GetLatestPublishedAsync(Guid menuId);

    /// <summary>
    /// Gets the URL to export the menu version as Excel.
    /// </summary>
    /// <param name="menuId">The unique identifier of the <see cref="Domain.Models.Resources.Menu.Menu"/>.</param>
    /// <param name="menuVersionId">The unique identifier of the version.</param>
    /// <param name="storeId">The unique identifier of the store.</param>
    /// <param name="salesChannelId">The unique identifier of the sales channel.</param>
    /// <param name="language">The specific language to export.</param>
    /// <returns>Returns a <see cref="string"/> url.
    /// </returns>
    string GetExcelExportUrl(Guid menuId, Guid menuVersionId, Guid storeId, Guid salesChannelId, SupportedLanguages language);
}
