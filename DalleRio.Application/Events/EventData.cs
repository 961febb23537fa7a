/*
 * Holds event content as Newtonsoft JSON, so GetContent can read it back as any fitting type.
 */
using Newtonsoft.Json;

namespace DalleRio.Application.Events;

public class EventData
{
    public EventData(object content)
    {
        ContentJson = JsonConvert.SerializeObject(content);
    }

    public string ContentJson { get; }

    public T GetContent<T>() => JsonConvert.DeserializeObject<T>(ContentJson);
}
