/*
 * Registration helpers for either a single fixed-endpoint web API client or a per-endpoint
 * factory. Both variants put THandler into the HttpClient pipeline.
 */
using DalleRio.Application.Clients;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Clients;

public static class WebApiClientServiceProviderExtensions
{
    public static IHttpClientBuilder AddWebApiClient<THandler>(this IServiceCollection services,
        Uri endpoint) where THandler : DelegatingHandler
    {
        // THandler is resolved from the container, so it must be registered separately. The
        // factory registered here ignores endpoints and returns the one configured client.
        return services.AddScoped<IWebApiClientFactory, SingularWebApiClientFactory>()
            .AddApiClient<IWebApiClient, WebApiClient>(endpoint).AddHttpMessageHandler<THandler>();
    }

    public static IServiceCollection AddWebApiClientFactory<THandler>(this IServiceCollection services)
        where THandler : DelegatingHandler
    {
        // The name "WebApiClient" is the name WebApiClientFactory passes to CreateClient, so the
        // two strings must stay identical.
        services.AddScoped<IWebApiClientFactory, WebApiClientFactory>()
            .AddHttpClient("WebApiClient").
            AddHttpMessageHandler<THandler>();

        return services;
    }
}
