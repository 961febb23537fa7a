/*
 * A string-keyed cache: read an entry, or build and store it when it is missing.
 */
using Microsoft.Extensions.Caching.Memory;

namespace DalleRio.Application.Caching;

public interface ICache
{
    IEnumerable<string> Keys { get; }

    bool TryGet<T>(string key, out T value);

    T GetOrCreate<T>(string key, Func<ICacheEntry, T> factory);
}
