using DalleRio.Application.SignalR.Message;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.SignalR;

/// <summary>
/// Sends a message through the hub to each of its groups, or to "all" when it names none.
/// </summary>
[Binding(typeof(ISignalRMessagePublisher), Lifetime = ServiceLifetime.Scoped)]
public class SignalRMessagePublisher : ISignalRMessagePublisher
{
    private readonly IApplicationHubConnection _applicationHubConnection;

    public SignalRMessagePublisher(IApplicationHubConnection applicationHubConnection)
    {
        _applicationHubConnection = applicationHubConnection;
    }

    public async Task PublishAsync(Func<SignalRMessageBuilder, SignalRMessage> build)
    {
        SignalRMessage signalRMessage = build(new SignalRMessageBuilder());
        List<string> groups = signalRMessage.Metadata.Groups.Count > 0 ? signalRMessage.Metadata.Groups : new List<string> { "all" };

        foreach (string group in groups)
        {
            await _applicationHubConnection.SendAsync(group, signalRMessage);
        }
    }
}
