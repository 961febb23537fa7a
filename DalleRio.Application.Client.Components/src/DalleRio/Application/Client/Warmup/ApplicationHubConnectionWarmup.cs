using DalleRio.Application.SignalR;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.Client.Warmup;

/// <summary>
/// Connects to the SignalR hub while the program warms up, so messages reach the router from then on.
/// </summary>
[Binding(typeof(IWarmupRequired), BindingType = BindingTypes.Implementation, Lifetime = ServiceLifetime.Scoped)]
public class ApplicationHubConnectionWarmup : IWarmupRequired
{
    private readonly IApplicationHubConnection _applicationHubConnection;

    public ApplicationHubConnectionWarmup(IApplicationHubConnection applicationHubConnection)
    {
        _applicationHubConnection = applicationHubConnection;
    }

    public async Task Warmup() => await _applicationHubConnection.StartAsync();
}
