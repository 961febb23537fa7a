/*
 * The constructor builds a reconnecting hub connection, but nothing connects until StartAsync.
 * Joined groups are also kept in a local list. After an automatic reconnect, the Reconnected
 * handler sends that whole list again, because SignalR group membership belongs to a connection.
 */
using DalleRio.Application.SignalR.Message;
using DalleRio.Application.SignalR.Router;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.SignalR;

/// <summary>
/// Connects to the hub at the SignalRHubUrl setting and hands every message it receives to the
/// router.
/// </summary>
[Binding(typeof(IApplicationHubConnection), Lifetime = ServiceLifetime.Scoped)]
public class ApplicationHubConnection : IApplicationHubConnection
{
    private readonly HubConnection _hubConnection;

    public ApplicationHubConnection(IConfiguration configuration, ISignalRRouter signalRRouter)
    {
        _hubConnection = new HubConnectionBuilder()
            .WithUrl(configuration["SignalRHubUrl"])
            .WithAutomaticReconnect()
            .Build();

        // Each call to the client method Receive goes to the router's RouteAsync.
        _hubConnection.On<SignalRMessage>("Receive", signalRRouter.RouteAsync);
        _hubConnection.Reconnected += async _ => await _hubConnection.InvokeAsync("SubscribeToGroups", CurrentSubscribedGroups);
    }

    public List<string> CurrentSubscribedGroups { get; } = new();

    public async Task StartAsync()
    {
        // A call while connected, connecting or reconnecting does nothing, so StartAsync can be
        // called repeatedly.
        if (_hubConnection.State == HubConnectionState.Disconnected)
        {
            await _hubConnection.StartAsync();
        }
    }

    public async Task SubscribeToGroupsAsync(List<string> groups)
    {
        // Only groups not yet listed are added: list [a] with request [a, b] adds b. Even so,
        // every requested group is sent to the hub.
        CurrentSubscribedGroups.AddRange(groups.Except(CurrentSubscribedGroups).ToList());
        await _hubConnection.InvokeAsync("SubscribeToGroups", groups);
    }

    public async Task UnsubscribeFromGroupsAsync(List<string> groups)
    {
        // Drops every listed entry that matches a requested group.
        CurrentSubscribedGroups.RemoveAll(groups.Contains);
        await _hubConnection.InvokeAsync("UnsubscribeFromGroups", groups);
    }

    public async Task SendAsync(string group, SignalRMessage signalRMessage)
        => await _hubConnection.InvokeAsync("Publish", group, signalRMessage);
}
