/*
 * Newtonsoft JSON helpers: ToJson serializes any object, and FromJson reads it back, both with
 * default settings.
 */
using Newtonsoft.Json;

namespace DalleRio;

public static class JsonExtension
{
    public static string ToJson(this object value) => JsonConvert.SerializeObject(value);

    public static T FromJson<T>(this string json) => JsonConvert.DeserializeObject<T>(json);
}
