using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Menu;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Menus;

/// <summary>
/// The client used to communicate with the <see cref="Domain.Models.Resources.Menu"/> API endpoints.
/// </summary>
public interface IMenusApiClient
{
    /// <summary>
    /// Provides access to the Menu versions client for performing Menu versions related actions with the brand
    /// with matching identification.
    /// </summary>
    IMenuVersionsApiClient Versions { get; }

    /// <summary>
    /// Provides access to the Menu metadata client for performing Menu metadata related actions with the brand
    /// with matching identification.
    /// </summary>
    IMenuMetadataApiClient Metadata { get; }

    /// <summary>
    /// Provides access to the Product lines client for performing Product lines related actions with the brand
    /// with matching identification.
    /// </summary>
    IMenuProductLinesApiClient ProductLines { get; }
    /// <summary>
    /// Provides access to the Menu tree client for performing Menu tree related actions with the brand.
    /// </summary>
    IMenuTreeApiClient Trees { get; }

    /// <summary>
    /// Gets the list of all <see cref="Domain.Models.Resources.Menu.Menu"/> resources.
    /// </summary>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the list of
    /// <see cref="Domain.Models.Resources.Menu.Menu"/> resources.
    /// </returns>
    Task<ApiClientResponse<IEnumerable<Domain.Models.Resources.Menu.Menu>>> GetAsync();

    /// <summary>
    /// Gets the menu with matching store identification.
    /// </summary>
    /// <param name="storeId">The unique identifier of the store.</param>
    /// <returns>The list of <see cref="Domain.Models.Resources.Menu.Menu"/> resources.</returns>
    Task<ApiClientResponse<IEnumerable<Domain.Models.Resources.Menu.Menu>>> GetListFromStoreIdAsync(Guid storeId);

    /// <summary>
    /// Gets the <see cref="Domain.Models.Resources.Menu.Menu"/> resource by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the resource.</param>
    /// <returns>
    /// Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the list of
    /// <see cref="Domain.Models.Resources.Menu.Menu"/> resource.
    /// </returns>
    Task<ApiClientResponse<Domain.Models.Resources.Menu.Menu>> GetAsync(Guid id);

    /// <summary>
    /// Creates a new Menu with the provided identifiers.
    /// </summary>
    /// <param name="request">The create menu request.</param>
    /// <returns>Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the created
    /// <see cref="Domain.Models.Resources.Menu.Menu"/> resource.
    /// </returns>
    Task<ApiClientResponse<Domain.Models.Resources.Menu.Menu>> CreateAsync(CreateMenuRequest request);

    /// <summary>
    /// Updates a new Menu with the provided identifiers.
    /// </summary>
    /// <param name="request">The update menu request.</param>
    /// <returns>Returns an <see cref="ApiClientResponse{TResource}"/> which contains information about the request along with the updated
    /// <see cref="Domain.Models.Resources.Menu.Menu"/> resource.
    /// </returns>
    Task<ApiClientResponse<Domain.Models.Resources.Menu.Menu>> UpdateAsync(UpdateMenuRequest request);

    /// <summary>
    /// Synchronizes the external party's menu by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="Domain.Models.Resources.Menu"/> resources.</param>
    /// <returns>Returns an <see cref="ApiClientResponse"/> contains information about the request.</returns>
    Task<ApiClientResponse> SyncExternalPartyMenuAsync(Guid id);

    /// <summary>
    /// Synchronizes the external party's menu by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="Domain.Models.Resources.Menu"/> resources.</param>
    /// <returns>Returns an <see cref="ApiClientResponse"/> contains information about the request.</returns>
    Task<ApiClientResponse> SyncExternalPartyMenuAsync(Guid id, Guid apicbaseStoreId);

    /// <summary>
    /// Hides the menu by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="Domain.Models.Resources.Menu"/> resources.</param>
    /// <returns>Returns an <see cref="ApiClientResponse"/> contains information about the request.</returns>
    Task<ApiClientResponse> HideMenuAsync(Guid id);

    /// <summary>
    /// Show the menu by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="Domain.Models.Resources.Menu"/> resources.</param>
    /// <returns>Returns an <see cref="ApiClientResponse"/> contains information about the request.</returns>
    Task<ApiClientResponse> ShowMenuAsync(Guid id);

    /// <summary>
    /// Deletes the menu by its unique identifier. Deletes all his dependents too.
    /// </summary>
    /// <param name="id">The unique identifier of the <see cref="Domain.Models.Resources.Menu"/> resources.</param>
    /// <returns>Returns an <see cref="ApiClientResponse"/> contains information about the request.</returns>
    Task<ApiClientResponse> DeleteMenuAsync(Guid id);
}
