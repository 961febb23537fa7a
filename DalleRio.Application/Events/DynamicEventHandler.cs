namespace DalleRio.Application.Events;

/// <summary>
/// An event handler added at run time by a component, removed again by its id.
/// </summary>
public class DynamicEventHandler : IEventHandler
{
    public DynamicEventHandler(Guid id, string routingPattern, Func<EventData, Task> task)
    {
        Id = id;
        RoutingPattern = routingPattern;
        Task = task;
    }

    public Guid Id { get; }
    public string RoutingPattern { get; }
    public Func<EventData, Task> Task { get; }

    public Task HandleAsync(EventData eventData) => Task(eventData);
}
