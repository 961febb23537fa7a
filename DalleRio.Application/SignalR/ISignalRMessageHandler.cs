using DalleRio.Application.SignalR.Message;

namespace DalleRio.Application.SignalR;

public interface ISignalRMessageHandler
{
    /// <summary>
    /// Dot-separated words; "*" stands for one word and "#" for any number of words.
    /// </summary>
    string RoutingKeyPattern { get; }

    Task HandleAsync(SignalRMessage signalRMessage);
}
