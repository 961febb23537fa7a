/*
 * Keeps the handlers in a list seeded from the injected ones and records the latest events newest
 * first. On each publish it starts every matching handler without awaiting it.
 */
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.Events;

/// <summary>
/// The program's own events: each published event goes to every handler whose pattern matches its
/// routing key, the registered handlers and those that components add.
/// </summary>
[Binding(typeof(IEventService), Lifetime = ServiceLifetime.Scoped)]
public class EventService : IEventService
{
    private const int HistorySize = 100;

    private readonly List<IEventHandler> _eventHandlers;
    private readonly List<Event> _eventHistory = new();

    public EventService(IEnumerable<IEventHandler> eventHandlers)
    {
        _eventHandlers = eventHandlers.ToList();
    }

    public IEnumerable<IEventHandler> EventHandlers => _eventHandlers.ToList();
    public IEnumerable<Event> EventHistory => _eventHistory.ToList();

    public void AddEventHandler(Guid id, string routingPattern, Func<EventData, Task> func)
        => _eventHandlers.Add(new DynamicEventHandler(id, routingPattern, func));

    public void RemoveEventHandler(Guid id)
        => _eventHandlers.RemoveAll(i => i is DynamicEventHandler dynamicEventHandler && dynamicEventHandler.Id == id);

    public void Publish(string routingKey, object content = null)
    {
        var @event = new Event(routingKey, new EventData(content));
        // Newest first; once there are more than 100 entries, the one at index 100 is dropped, so
        // the history holds at most 100.
        _eventHistory.Insert(0, @event);
        if (_eventHistory.Count > HistorySize)
        {
            _eventHistory.RemoveAt(HistorySize);
        }

        // The matches are copied first, so a handler that adds or removes handlers while it runs
        // does not change the list being looped over.
        foreach (var eventHandler in _eventHandlers.Where(i => RoutingPattern.IsMatch(i.RoutingPattern, routingKey)).ToList())
        {
            // Handlers run fire-and-forget: Publish returns without waiting, and a handler's
            // failure is not seen here.
            _ = eventHandler.HandleAsync(@event.EventData);
        }
    }
}
