using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.Clients;

public static class ApiClientServiceCollectionExtensions
{
    /// <summary>
    /// Registers TClient as TInterface over its own HttpClient, whose requests go to the endpoint.
    /// </summary>
    public static IHttpClientBuilder AddApiClient<TInterface, TClient>(this IServiceCollection services, Uri endpoint)
        where TInterface : class
        where TClient : class, TInterface =>
        services.AddHttpClient<TInterface, TClient>(httpClient => httpClient.BaseAddress = endpoint);
}
