/*
 * Builds a WebApiClient for a given endpoint from the named "WebApiClient" HttpClient
 * configuration.
 */
using System.Net.Http.Headers;
using DalleRio.Application.Clients;

namespace DalleRio.Web.Clients;

public class WebApiClientFactory : IWebApiClientFactory
{
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly IResourceApiClientErrorHandler _resourceApiClientErrorHandler;


    public WebApiClientFactory(IHttpClientFactory httpClientFactory,
        IResourceApiClientErrorHandler resourceApiClientErrorHandler)
    {
        _httpClientFactory = httpClientFactory;
        _resourceApiClientErrorHandler = resourceApiClientErrorHandler;
    }

    /// <summary>
    /// Each call creates a new HttpClient and a new client tree. The "WebApiClient" name must match
    /// the one registered by AddWebApiClientFactory so that the configured message handler is
    /// attached. The JSON Accept header and the endpoint as BaseAddress are set here, before any
    /// child client exists.
    /// </summary>
    public IWebApiClient GetWebApiClient(Uri endpoint)
    {
        var httpClient = _httpClientFactory.CreateClient("WebApiClient");
        httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        httpClient.BaseAddress = endpoint;
        return new WebApiClient(httpClient, _resourceApiClientErrorHandler);
    }
}
