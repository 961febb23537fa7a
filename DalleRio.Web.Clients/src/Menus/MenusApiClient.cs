/*
 * Root client for menus. It lists, reads, creates and updates menus, triggers syncs, hides, shows
 * and deletes them, and exposes child clients for versions, metadata, product lines and trees. All
 * four children are built once in the constructor over the same HttpClient instance. Only Versions
 * also receives the error handler, which matches its validating base.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Menu.Serializers;
using DalleRio.Web.Domain.Models.Resources.Menu;

namespace DalleRio.Web.Clients.Menus;

internal class MenusApiClient : ValidatingApiClient, IMenusApiClient
{
    public IMenuVersionsApiClient Versions { get; }

    public IMenuMetadataApiClient Metadata { get; }

    public IMenuProductLinesApiClient ProductLines { get; }

    public IMenuTreeApiClient Trees { get; }

    public MenusApiClient(HttpClient httpClient, IResourceApiClientErrorHandler resourceClientErrorHandler) : base(
        httpClient,
        resourceClientErrorHandler)
    {
        // Menu responses read here pass through the component converter. Versions registers its
        // own converter, while Metadata, ProductLines and Trees register none.
        JsonSerializerOptions.Converters.Add(new ComponentConverterDiscriminator());

        Versions = new MenuVersionsApiClient(httpClient, resourceClientErrorHandler);
        Metadata = new MenuMetadataApiClient(httpClient);
        ProductLines = new MenuProductLinesApiClient(httpClient);
        Trees = new MenuTreeApiClient(httpClient);
    }

    public async Task<ApiClientResponse<IEnumerable<Menu>>> GetAsync() =>
        await GetAsync<IEnumerable<Menu>>("/api/menus");

    public async Task<ApiClientResponse<IEnumerable<Menu>>> GetListFromStoreIdAsync(Guid storeId) =>
        await GetAsync<IEnumerable<Menu>>($"/api/menus/store/{storeId}");

    public async Task<ApiClientResponse<Menu>> GetAsync(Guid id) =>
        await GetAsync<Menu>($"/api/menus/{id}");

    public async Task<ApiClientResponse<Menu>> CreateAsync(CreateMenuRequest request) =>
        await PostAsync<CreateMenuRequest, Menu>("/api/menus", request);

    /// <summary>
    /// The update path holds no menu id, unlike the other single-menu calls, so which menu changes
    /// depends on the request body alone.
    /// </summary>
    public async Task<ApiClientResponse<Menu>> UpdateAsync(UpdateMenuRequest request) =>
        await PutAsync<UpdateMenuRequest, Menu>("/api/menus", request);
    
    public async Task<ApiClientResponse> SyncExternalPartyMenuAsync(Guid id) =>
        await PostAsync($"/api/menus/{id}/sync");
    
    /// <summary>
    /// This is the same sync call, except that the second id is added as an extra path segment
    /// after sync.
    /// </summary>
    public async Task<ApiClientResponse> SyncExternalPartyMenuAsync(Guid id, Guid apicbaseStoreId) =>
        await PostAsync($"/api/menus/{id}/sync/{apicbaseStoreId}");

    /// <summary>
    /// Hide and show are PUTs without a body to sibling paths, and neither returns a menu.
    /// </summary>
    public async Task<ApiClientResponse> HideMenuAsync(Guid id) =>
        await PutAsync($"/api/menus/{id}/hide");

    public async Task<ApiClientResponse> ShowMenuAsync(Guid id) =>
        await PutAsync($"/api/menus/{id}/show");
    
    public async Task<ApiClientResponse> DeleteMenuAsync(Guid id) =>
        await DeleteAsync($"/api/menus/{id}");
}
