using DalleRio.Application.SignalR.Message;

namespace DalleRio.Application.SignalR.Router;

/// <summary>
/// A message handler added at run time by a component, cleared again by its id.
/// </summary>
public class DynamicSignalRMessageHandler : ISignalRMessageHandler
{
    public DynamicSignalRMessageHandler(Guid id, string routingKeyPattern, Func<SignalRMessage, Task> task)
    {
        Id = id;
        RoutingKeyPattern = routingKeyPattern;
        Task = task;
    }

    public Guid Id { get; }
    public string RoutingKeyPattern { get; }
    public Func<SignalRMessage, Task> Task { get; }

    public Task HandleAsync(SignalRMessage signalRMessage) => Task(signalRMessage);
}
