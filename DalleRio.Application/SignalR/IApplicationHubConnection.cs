using DalleRio.Application.SignalR.Message;

namespace DalleRio.Application.SignalR;

/// <summary>
/// The program's connection to the SignalR hub and the groups it listens to.
/// </summary>
public interface IApplicationHubConnection
{
    List<string> CurrentSubscribedGroups { get; }

    Task StartAsync();

    Task SubscribeToGroupsAsync(List<string> groups);

    Task UnsubscribeFromGroupsAsync(List<string> groups);

    Task SendAsync(string group, SignalRMessage signalRMessage);
}
