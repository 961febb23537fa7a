using System.Reflection;
using Blazored.LocalStorage;
using Blazored.Modal;
using Blazored.Toast;
using DalleRio.Application.Clients;
using DalleRio.Identity.Clients;
using DalleRio.Identity.Registry;
using DalleRio.Payments.Clients;
using DalleRio.ProviderConnector.Caching;
using DalleRio.ProviderConnector.Clients;
using DalleRio.SSC.Clients;
using DalleRio.Web.Domain.Options;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Clients.StaticDataProviderApiClient;
using FluentValidation;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using MudBlazor.Services;

namespace DalleRio.Web.Client;

/// <summary>
/// The services of the program's start: MudBlazor, local storage, localization and every
/// [Binding] service of every part.
/// </summary>
public static class WebClientServiceCollectionExtensions
{
    private static readonly string[] PartAssemblies =
    {
        "DalleRio.Application", "DalleRio.Application.Localization", "DalleRio.Stubs", "DalleRio.Web.Domain",
        "DalleRio.Web.Clients", "DalleRio.Application.Client.Components", "DalleRio.Web.Components", "DalleRio.Web.Client"
    };

    public static IServiceCollection AddWebClient(this IServiceCollection services)
    {
        services.AddMudServices();
        services.AddBlazoredLocalStorage();
        services.AddLocalization();
        services.AddSingleton<IStringLocalizerFactory, CaseInsensitiveStringLocalizerFactory>();
        services.AddBlazoredModal();
        services.AddBlazoredToast();
        services.AddAuthorizationCore();
        // The sign-in and organisation registry: the identity server at the setting "IdentityUrl".
        services.AddHttpClient<IOrganisationEnvironmentRegistry, OrganisationEnvironmentRegistry>();
        services.AddHttpClient<IIdentityApiClient, IdentityApiClient>((provider, httpClient) =>
            httpClient.BaseAddress = provider.GetService<IConfiguration>()?["IdentityUrl"] is { } identityUrl ? new Uri(identityUrl) : null);
        // The start page's videos, newsletters and questions: the static data provider at the setting "StaticDataProviderUrl".
        services.AddHttpClient<IStaticDataProviderApiClient, StaticDataProviderApiClient>((provider, httpClient) =>
            httpClient.BaseAddress = provider.GetService<IConfiguration>()?["StaticDataProviderUrl"] is { } staticDataProviderUrl ? new Uri(staticDataProviderUrl) : null);
        // The organisation's Web API at the setting "WebApiUrl"; its requests carry the default headers.
        services.AddWebApiClientFactory<DefaultHeaderHandler>();
        services.AddScoped(provider => provider.GetRequiredService<IWebApiClientFactory>()
            .GetWebApiClient(new Uri(provider.GetRequiredService<IConfiguration>()["WebApiUrl"])));
        // The provider connector, store status and payments services, at the addresses those options give.
        services.AddHttpClient<IProviderConnectorApiClient, ProviderConnectorApiClient>((provider, httpClient) => httpClient.BaseAddress = new Uri(provider.GetRequiredService<RemoteProviderConnectorOptions>().Url));
        services.AddHttpClient<IProvidersProductLinesProvider, ProvidersProductLinesProvider>((provider, httpClient) => httpClient.BaseAddress = new Uri(provider.GetRequiredService<RemoteProviderConnectorOptions>().Url));
        services.AddHttpClient<ISSCApiClient, SSCApiClient>((provider, httpClient) => httpClient.BaseAddress = new Uri(provider.GetRequiredService<SSCApiOptions>().ApiUrl));
        services.AddHttpClient<IPaymentsApiClient, PaymentsApiClient>((provider, httpClient) => httpClient.BaseAddress = new Uri(provider.GetRequiredService<RemotePaymentsApiOptions>().ApiUrl));
        // The models' validators, which the forms look up per model (the numpad builds its own, for its culture).
        var assemblies = PartAssemblies.Select(Assembly.Load).ToArray();
        services.AddValidatorsFromAssemblies(assemblies, filter: validator => validator.ValidatorType.GetConstructor(Type.EmptyTypes) is not null);
        return services.AddBindings(assemblies);
    }
}
