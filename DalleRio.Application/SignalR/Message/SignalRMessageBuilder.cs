/*
 * A fluent builder that fills one message in place. Build returns that same instance, so later
 * calls on the builder still change it.
 */
using Newtonsoft.Json;

namespace DalleRio.Application.SignalR.Message;

public class SignalRMessageBuilder
{
    private readonly SignalRMessage _signalRMessage = new();

    public SignalRMessageBuilder ForGroup(string group)
    {
        // Groups accumulate, so adding one twice makes SignalRMessagePublisher send to it twice.
        _signalRMessage.Metadata.Groups.Add(group);
        return this;
    }

    public SignalRMessageBuilder WithRoutingKey(string routingKey)
    {
        _signalRMessage.Metadata.RoutingKey = routingKey;
        return this;
    }

    public SignalRMessageBuilder WithContent(object content)
    {
        _signalRMessage.ContentJson = JsonConvert.SerializeObject(content);
        return this;
    }

    public SignalRMessage Build() => _signalRMessage;
}
