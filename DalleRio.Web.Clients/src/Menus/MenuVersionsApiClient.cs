/*
 * Lists, reads and creates versions of one menu, and builds a link to a version's Excel export.
 * These calls run through the validating base with the given error handler. Publish requests go
 * through the nested Actions client over the same HttpClient instance.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Localization;
using DalleRio.Application.Menu.Serializers;
using DalleRio.Web.Domain.Models.Resources.Menu;

namespace DalleRio.Web.Clients.Menus;

internal class MenuVersionsApiClient : ValidatingApiClient, IMenuVersionsApiClient
{
    public IMenuVersionsActionApiClient Actions { get; }

    public MenuVersionsApiClient(HttpClient httpClient, IResourceApiClientErrorHandler resourceClientErrorHandler) :
        base(httpClient, resourceClientErrorHandler)
    {
        JsonSerializerOptions.Converters.Add(new ComponentConverterDiscriminator());
        // Actions gets no error handler, so publish calls skip the validating base used here.
        Actions = new MenuVersionsActionApiClient(httpClient);
    }

    public async Task<ApiClientResponse<IEnumerable<MenuVersionBase>>> GetAsync(Guid menuId) =>
        await GetAsync<IEnumerable<MenuVersionBase>>($"/api/menus/{menuId}/versions");

    public async Task<ApiClientResponse<MenuVersion>> GetAsync(Guid menuId, Guid versionId) =>
        await GetAsync<MenuVersion>($"/api/menus/{menuId}/versions/{versionId}");

    public async Task<ApiClientResponse<MenuVersion>> GetLatestAsync(Guid menuId) =>
        await GetAsync<MenuVersion>($"/api/menus/{menuId}/versions/latest");

    public async Task<ApiClientResponse<MenuVersion>> GetLatestPublishedAsync(Guid menuId) =>
        await GetAsync<MenuVersion>($"/api/menus/{menuId}/versions/latest-published");

    public async Task<ApiClientResponse<MenuVersion>> CreateAsync(Guid menuId, CreateMenuVersion menu) =>
        await PostAsync<CreateMenuVersion, MenuVersion>($"/api/menus/{menuId}/versions", menu);

    /// <summary>
    /// Builds a link instead of sending a request. The relative path is resolved against
    /// HttpClient.BaseAddress, which must be set, or the Uri constructor throws. Because the path
    /// starts with a slash, any path already on the base address is replaced rather than appended
    /// to. The language enum is written as its number, so a value of 2 becomes language=2.
    /// </summary>
    public string GetExcelExportUrl(Guid menuId, Guid menuVersionId, Guid storeId, Guid salesChannelId,
        SupportedLanguages language) =>
        new Uri(HttpClient.BaseAddress!,
                $"/api/menus/{menuId}/versions/{menuVersionId}/exports/excel?storeId={storeId}&salesChannelId={salesChannelId}&language={(int) language}")
            .ToString();
}
