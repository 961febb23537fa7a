namespace DalleRio.Application.Events;

public interface IEventHandler
{
    /// <summary>
    /// Dot-separated words; "*" stands for one word and "#" for any number of words.
    /// </summary>
    string RoutingPattern { get; }

    Task HandleAsync(EventData eventData);
}
