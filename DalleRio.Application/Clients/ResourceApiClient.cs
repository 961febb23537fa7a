/*
 * Builds the resource's route once from the segment, and the list, single-item and update calls
 * are all built on that route. Both response-reading overrides first await the error handler when
 * the status is not a success, and only then let the base class read the answer. As a result, the
 * handler sees the raw message before the caller gets the response object.
 */
namespace DalleRio.Application.Clients;

/// <summary>
/// A resource under "/api/{segment}". Its unsuccessful answers are handed to the error handler
/// before they are read.
/// </summary>
public class ResourceApiClient<TResource, TListItem> : ApiClient, IResourceApiClient<TResource, TListItem>
{
    private readonly IResourceApiClientErrorHandler _resourceApiClientErrorHandler;
    private readonly string _route;

    public ResourceApiClient(HttpClient httpClient, IResourceApiClientErrorHandler resourceApiClientErrorHandler,
        string segment) : base(httpClient)
    {
        _resourceApiClientErrorHandler = resourceApiClientErrorHandler;
        // A segment of "products" gives "/api/products", and a single item is then read at
        // "/api/products/{id}".
        _route = $"/api/{segment}";
    }

    public async Task<ApiClientResponse<IEnumerable<TListItem>>> GetAsync() =>
        await GetAsync<IEnumerable<TListItem>>(_route);

    public async Task<ApiClientResponse<TResource>> GetAsync(Guid id) =>
        await GetAsync<TResource>($"{_route}/{id}");

    /// <summary>
    /// Puts the whole resource to the collection route itself, not to an id route, and reads the
    /// answer back as TResource.
    /// </summary>
    public async Task<ApiClientResponse<TResource>> UpdateAsync(TResource resource) =>
        await PutAsync<TResource, TResource>(_route, resource);

    protected override async Task<ApiClientResponse<T>> HandleResponseMessage<T>(HttpResponseMessage httpResponseMessage)
    {
        await OnUnsuccessResponseAsync(httpResponseMessage);
        return await base.HandleResponseMessage<T>(httpResponseMessage);
    }

    protected override async Task<ApiClientResponse> HandleResponseMessage(HttpResponseMessage httpResponseMessage)
    {
        await OnUnsuccessResponseAsync(httpResponseMessage);
        return await base.HandleResponseMessage(httpResponseMessage);
    }

    private async Task OnUnsuccessResponseAsync(HttpResponseMessage httpResponseMessage)
    {
        if (!httpResponseMessage.IsSuccessStatusCode)
        {
            await _resourceApiClientErrorHandler.OnUnsuccessResponseAsync(httpResponseMessage);
        }
    }
}
