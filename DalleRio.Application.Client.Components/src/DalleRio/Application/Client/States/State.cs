/*
 * Base for client state objects whose properties persist in local storage as one dictionary stored
 * under the concrete type's name. Each property's getter and setter call GetState and SetState.
 * CallerMemberName supplies the property name, which becomes a lowercase key. Values are held as
 * JSON strings. Loading runs in the base constructor. Each SetState saves the whole dictionary and
 * logs the change.
 */
using DalleRio.Application.Logging;
using Blazored.LocalStorage;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace DalleRio.Application.Client.States;

public abstract class State
{
    private readonly ISyncLocalStorageService _syncLocalStorageService;

    private readonly ILogger<State> _logger;
    protected SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1);
    protected Dictionary<string, string> _states = new Dictionary<string, string>();

    public State(ISyncLocalStorageService syncLocalStorageService, ILogger<State> logger)
    {
        _syncLocalStorageService = syncLocalStorageService;
        _logger = logger;

        // Load runs before any derived constructor body, so an override of Load must not depend on
        // fields the subclass sets there.
        Load();
    }

    protected T GetState<T>(T defaultValue = default, [CallerMemberName] string propertyName = null)
    {
        string key = GetKey(propertyName);
        if (!_states.ContainsKey(key))
        {
            // A missing key is filled with the serialized default in memory only. It reaches
            // storage with the next SetState.
            _states[key] = JsonSerializer.Serialize(defaultValue);
        }

        return JsonSerializer.Deserialize<T>(_states[key]);
    }

    protected void SetState<T>(T value, [CallerMemberName] string propertyName = null)
    {
        try
        {
            // Only SetState takes the semaphore; reads through GetState do not wait on it.
            _semaphoreSlim.Wait();

            string type = this.GetType().Name;
            string key = GetKey(propertyName);
            // The previous value is read only for the log message; default is used when the key is
            // new.
            T previousValue = _states.ContainsKey(key) ? JsonSerializer.Deserialize<T>(_states[key]) : default;
            _states[key] = JsonSerializer.Serialize(value);

            Save();

            _logger
                .ForContext("LogCategory", "State")
                .ForContext("LogSubCategory", type)
                .Information("[State-{stateType}] Set state {key} from {previousValue} to {value}", type, key, previousValue, value);
        }
        finally
        {
            _semaphoreSlim.Release();
        }
    }

    protected virtual void Save()
    {
        string type = this.GetType().Name;
        _syncLocalStorageService.SetItem(type, _states);

        _logger
            .ForContext("LogCategory", $"[State-{type}]")
            .Information("[State-{stateType}] State is saved", type);
    }

    protected virtual void Load()
    {
        string type = this.GetType().Name;
        // Data saved under the same type name is restored. When nothing is stored yet, an empty
        // dictionary is used.
        _states = _syncLocalStorageService.GetItem<Dictionary<string, string>>(type) ?? new Dictionary<string, string>();

        _logger
            .ForContext("LogCategory", $"[State-{type}]")
            .Information("[State-{stateType}] State is loaded", type);
    }

    /// <summary>
    /// For a property named "IsOpen", the key is "isopen".
    /// </summary>
    protected virtual string GetKey(string propertyName) => propertyName.ToLowerInvariant();
}
