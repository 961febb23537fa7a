using System.Text.Json;

namespace DalleRio.Application.Client.JSRuntime.Models;

/// <summary>
/// A browser cookie; Expires counts days from now, a negative count expiring it.
/// </summary>
public class Cookie
{
    public Cookie(string key, string value, int expires, string path, string sameSite, string domain)
    {
        Key = key;
        Value = value;
        Expires = expires;
        Path = path;
        SameSite = sameSite;
        Domain = domain;
    }

    public string Key { get; }
    public string Value { get; }
    public int Expires { get; }
    public string Path { get; }
    public string SameSite { get; }
    public string Domain { get; }

    /// <summary>
    /// The value as T: a string as it stands, anything else read as JSON.
    /// </summary>
    public T GetValue<T>()
    {
        string value = Uri.UnescapeDataString(Value);
        return typeof(T) == typeof(string) ? (T)(object)value : JsonSerializer.Deserialize<T>(value);
    }
}
