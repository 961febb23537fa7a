/*
 * Publishes a message the caller builds from a fresh builder.
 */
using DalleRio.Application.SignalR.Message;

namespace DalleRio.Application.SignalR;

public interface ISignalRMessagePublisher
{
    Task PublishAsync(Func<SignalRMessageBuilder, SignalRMessage> build);
}
