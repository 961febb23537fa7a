using Newtonsoft.Json;

namespace DalleRio.Application.SignalR.Message;

/// <summary>
/// A message sent through the SignalR hub: its metadata and its content as JSON.
/// </summary>
public class SignalRMessage
{
    public SignalRMessageMetadata Metadata { get; set; } = new();
    public string ContentJson { get; set; }

    public T GetContent<T>() => JsonConvert.DeserializeObject<T>(ContentJson);
}
