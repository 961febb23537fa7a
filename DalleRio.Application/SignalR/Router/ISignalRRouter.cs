/*
 * Routes incoming messages to handlers, lets components add handlers under an id and remove them
 * all by that id, and keeps recent messages.
 */
using DalleRio.Application.SignalR.Message;

namespace DalleRio.Application.SignalR.Router;

public interface ISignalRRouter
{
    IEnumerable<ISignalRMessageHandler> SignalRMessageHandlers { get; }
    IEnumerable<SignalRMessage> MessageHistory { get; }

    void AddSignalRMessageHandler(Guid id, string routingKeyPattern, Func<SignalRMessage, Task> func);
    void ClearSignalRMessageHandlers(Guid id);
    Task RouteAsync(SignalRMessage signalRMessage);
}
