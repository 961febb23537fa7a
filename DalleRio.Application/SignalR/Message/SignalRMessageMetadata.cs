/*
 * Routing data for a message. Each new instance gets fresh Id and CorrelationId Guids and a UTC
 * timestamp unless deserialization overwrites them.
 */
namespace DalleRio.Application.SignalR.Message;

public class SignalRMessageMetadata
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid CorrelationId { get; set; } = Guid.NewGuid();
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;
    public string RoutingKey { get; set; }
    public List<string> Groups { get; set; } = new();
    public List<string> RabbitRoutingKeys { get; set; }
    public Guid? UserId { get; set; }
}
