/*
 * Wraps one MemoryCache for the whole process, registered as a singleton and keyed by strings.
 */
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.Caching;

/// <summary>
/// An in-memory cache by string key.
/// </summary>
[Binding(typeof(ICache), Lifetime = ServiceLifetime.Singleton)]
public class Cache : ICache
{
    private readonly MemoryCache _memoryCache = new(new MemoryCacheOptions());

    /// <summary>
    /// Lists only the string keys, copied to a list so callers enumerate a snapshot.
    /// </summary>
    public IEnumerable<string> Keys => _memoryCache.Keys.OfType<string>().ToList();

    public bool TryGet<T>(string key, out T value) => _memoryCache.TryGetValue(key, out value);

    /// <summary>
    /// Builds and stores the factory's value when the key is missing.
    /// </summary>
    public T GetOrCreate<T>(string key, Func<ICacheEntry, T> factory) => _memoryCache.GetOrCreate(key, factory);
}
