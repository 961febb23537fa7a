/*
 * Contract for publishing in-app events and for adding handlers that are later removed by their
 * id.
 */
namespace DalleRio.Application.Events;

public interface IEventService
{
    IEnumerable<IEventHandler> EventHandlers { get; }
    IEnumerable<Event> EventHistory { get; }

    void AddEventHandler(Guid id, string routingPattern, Func<EventData, Task> func);
    void RemoveEventHandler(Guid id);
    void Publish(string routingKey, object content = null);
}
