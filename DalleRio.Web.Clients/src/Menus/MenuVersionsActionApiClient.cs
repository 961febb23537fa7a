/*
 * Triggers the publish action on one version of a menu by posting a publish request to a path
 * built from both ids. The response carries no typed body.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Menu.Serializers;
using DalleRio.Web.Domain.Models.Resources.Menu;

namespace DalleRio.Web.Clients.Menus;

internal class MenuVersionsActionApiClient : ApiClient, IMenuVersionsActionApiClient
{
    public MenuVersionsActionApiClient(HttpClient httpClient) : base(httpClient)
    {
        // Registers the component discriminator converter so that the publish request body is
        // written with it, as the other menu clients do.
        JsonSerializerOptions.Converters.Add(new ComponentConverterDiscriminator());
    }

    public async Task<ApiClientResponse> PublishAsync(Guid menuId, Guid versionId,
        PublishMenuVersionRequest publishMenuVersionRequest) =>
        await PostAsync(
            $"/api/menus/{menuId}/versions/{versionId}/actions/publish",
            publishMenuVersionRequest);
}
