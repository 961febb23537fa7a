/*
 * Adds API-specific error handling in front of the normal ApiClient response handling. Both
 * overrides, typed and untyped, run the same check first, so a failing response is dealt with
 * before the base class handles it.
 */
using System.Net;
using System.Net.Http.Json;
using DalleRio.Application.Clients;
using DalleRio.Application.Common.Exceptions;

namespace DalleRio.Web.Clients;

internal class ValidatingApiClient : ApiClient
{
    private readonly IResourceApiClientErrorHandler _resourceClientErrorHandler;

    public ValidatingApiClient(HttpClient httpClient, IResourceApiClientErrorHandler resourceClientErrorHandler) : base(httpClient)
    {
        _resourceClientErrorHandler = resourceClientErrorHandler;
    }

    protected override async Task<ApiClientResponse<T>> HandleResponseMessage<T>(HttpResponseMessage httpResponseMessage)
    {
        await HandleApiSpecificResponseMessage(httpResponseMessage);
        return await base.HandleResponseMessage<T>(httpResponseMessage);
    }

    protected override async Task<ApiClientResponse> HandleResponseMessage(HttpResponseMessage httpResponseMessage)
    {
        await HandleApiSpecificResponseMessage(httpResponseMessage);
        return await base.HandleResponseMessage(httpResponseMessage);
    }

    /// <summary>
    /// The order matters. A 400 Bad Request body is read as a map from field name to messages and
    /// thrown as a ValidationException, so the error handler never sees it. Any other non-success
    /// status goes to the error handler, after which the base handling still runs if the handler
    /// returns.
    /// </summary>
    private async Task HandleApiSpecificResponseMessage(HttpResponseMessage httpResponseMessage)
    {
        if (httpResponseMessage.StatusCode == HttpStatusCode.BadRequest)
        {
            throw new ValidationException(await httpResponseMessage.Content.ReadFromJsonAsync<Dictionary<string, string[]>>());
        }

        if (!httpResponseMessage.IsSuccessStatusCode)
        {
            await _resourceClientErrorHandler.OnUnsuccessResponseAsync(httpResponseMessage);
        }
    }
}
