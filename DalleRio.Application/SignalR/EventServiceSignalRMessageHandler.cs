using DalleRio.Application.Events;
using DalleRio.Application.SignalR.Message;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.SignalR;

/// <summary>
/// Hands the hub's phone-call messages on to the event service under their routing key, where the
/// layout and the phone-call components listen for them.
/// </summary>
[Binding(typeof(ISignalRMessageHandler), BindingType = BindingTypes.Implementation, Lifetime = ServiceLifetime.Scoped)]
public class EventServiceSignalRMessageHandler : ISignalRMessageHandler
{
    private readonly IEventService _eventService;

    public EventServiceSignalRMessageHandler(IEventService eventService)
    {
        _eventService = eventService;
    }

    public string RoutingKeyPattern { get; } = "phone-call.*";

    public Task HandleAsync(SignalRMessage signalRMessage)
    {
        _eventService.Publish(signalRMessage.Metadata.RoutingKey, signalRMessage.GetContent<object>());
        return Task.CompletedTask;
    }
}
