using DalleRio.Application.Options;
using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using System.Text.Json;

namespace DalleRio.Application.Client.Options;

public static class OptionsExtensionMethods
{
    /// <summary>
    /// Fetches an options object from the server, registers it as a singleton and records its JSON.
    /// A throwaway instance of T is created only to read Position, which names the endpoint
    /// "/.configuration/{Position}". The request asks for no cached copy, and a non-success status
    /// throws before anything is registered.
    /// </summary>
    public static async Task<T> AddRemoteOptionsAsync<T>(this IServiceCollection services, Uri baseAddress) where T : class, IRemoteOptions
    {
        services.AddOptions();

        T options = (T)Activator.CreateInstance(typeof(T));

        using var httpClient = new HttpClient()
        {
            BaseAddress = baseAddress
        };
        httpClient.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue { NoCache = true };
        httpClient.DefaultRequestHeaders.CacheControl.NoCache = true;

        HttpResponseMessage responseMessage = await httpClient.GetAsync($"/.configuration/{options.Position}");
        responseMessage.EnsureSuccessStatusCode();

        T value = JsonSerializer.Deserialize<T>(await responseMessage.Content.ReadAsStringAsync(), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

        // TryAddSingleton keeps any earlier registration of T, so the first value loaded stays in
        // use.
        services.TryAddSingleton(value);

        // Add throws if this Position was already recorded, so each Position can be loaded only
        // once.
        RemoteOptionsProvider.RemoteOptions.Add(options.Position, JsonSerializer.Serialize(value, new JsonSerializerOptions { WriteIndented = true }));

        return value;
    }
}
