/*
 * Handlers start as those the container injects and grow as components add dynamic ones. Only
 * dynamic handlers can be removed, all at once for an id. Routing first records the message in a
 * newest-first history of at most 100.
 */
using DalleRio.Application.Events;
using DalleRio.Application.SignalR.Message;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.SignalR.Router;

/// <summary>
/// Hands each message that comes in from the hub to every handler whose pattern matches its routing
/// key, the registered handlers and those that components add.
/// </summary>
[Binding(typeof(ISignalRRouter), Lifetime = ServiceLifetime.Scoped)]
public class SignalRRouter : ISignalRRouter
{
    private const int HistorySize = 100;

    private readonly List<ISignalRMessageHandler> _signalRMessageHandlers;
    private readonly List<SignalRMessage> _messageHistory = new();

    public SignalRRouter(IEnumerable<ISignalRMessageHandler> signalRMessageHandlers)
    {
        _signalRMessageHandlers = signalRMessageHandlers.ToList();
    }

    /// <summary>
    /// Both properties return copies, so callers cannot change the router's lists.
    /// </summary>
    public IEnumerable<ISignalRMessageHandler> SignalRMessageHandlers => _signalRMessageHandlers.ToList();
    public IEnumerable<SignalRMessage> MessageHistory => _messageHistory.ToList();

    public void AddSignalRMessageHandler(Guid id, string routingKeyPattern, Func<SignalRMessage, Task> func)
        => _signalRMessageHandlers.Add(new DynamicSignalRMessageHandler(id, routingKeyPattern, func));

    public void ClearSignalRMessageHandlers(Guid id)
        => _signalRMessageHandlers.RemoveAll(i => i is DynamicSignalRMessageHandler handler && handler.Id == id);

    public async Task RouteAsync(SignalRMessage signalRMessage)
    {
        _messageHistory.Insert(0, signalRMessage);
        if (_messageHistory.Count > HistorySize)
        {
            // The newest message sits at index 0, so the 101st arrival drops the oldest at index
            // 100.
            _messageHistory.RemoveAt(HistorySize);
        }

        // The matches are copied before any await, so a handler may add or clear handlers safely.
        // Handlers run one after another, and an exception stops the rest.
        foreach (var handler in _signalRMessageHandlers.Where(i => RoutingPattern.IsMatch(i.RoutingKeyPattern, signalRMessage.Metadata.RoutingKey)).ToList())
        {
            await handler.HandleAsync(signalRMessage);
        }
    }
}
