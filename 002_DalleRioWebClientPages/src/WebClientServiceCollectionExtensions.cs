using System.Reflection;
using Blazored.LocalStorage;
using Microsoft.Extensions.DependencyInjection;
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
        return services.AddBindings(PartAssemblies.Select(Assembly.Load).ToArray());
    }
}
