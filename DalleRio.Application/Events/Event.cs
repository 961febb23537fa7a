/*
 * One published event: its routing key and data, stamped with a new id and the UTC time when
 * created.
 */
namespace DalleRio.Application.Events;

public class Event
{
    public Event(string routingKey, EventData eventData)
    {
        RoutingKey = routingKey;
        EventData = eventData;
    }

    public Guid Id { get; } = Guid.NewGuid();
    public DateTime Timestamp { get; } = DateTime.UtcNow;
    public string RoutingKey { get; }
    public EventData EventData { get; }
}
