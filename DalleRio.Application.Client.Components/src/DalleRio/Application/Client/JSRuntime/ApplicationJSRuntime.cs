/*
 * Reads and writes browser cookies through functions exported by a JavaScript module that is
 * imported lazily and cached in this singleton. GetCookiesAsync parses the raw cookie string
 * returned by "getCookies", and the single-cookie and typed-value lookups build on that list.
 * Writes and removals both go through "setCookie".
 */
using DalleRio.Application.Client.JSRuntime.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Application.Client.JSRuntime;

[Binding(typeof(IApplicationJSRuntime), Lifetime = ServiceLifetime.Singleton)]
internal class ApplicationJSRuntime : IApplicationJSRuntime
{
    private readonly IJSRuntime _jSRuntime;
    private IJSObjectReference _jsModule;

    public ApplicationJSRuntime(IJSRuntime jSRuntime)
    {
        _jSRuntime = jSRuntime;
    }

    public async Task<IEnumerable<Cookie>> GetCookiesAsync()
    {
        var dict = new List<Cookie>();
        // The module is imported on first use, and the raw cookie string is split into entries on
        // ';'.
        var cookies = (await (await GetJSModuleAsync()).InvokeAsync<string>("getCookies")).Split(';');

        foreach (var cookie in cookies)
        {
            // Splitting happens at the first '=', so "a=1; b=x=y" yields key "b" with value "x=y".
            // Keys are trimmed but values are not, and entries with no '=' are dropped.
            int index = cookie.IndexOf('=');
            if (index != -1)
            {
                string key = cookie.Substring(0, index).Trim();
                dict.Add(new Cookie(key, cookie.Substring(index + 1, cookie.Length - (index + 1)), -2, "/", "", ""));
            }
        }

        return dict;
    }

    /// <summary>
    /// When several cookies share a name, the first one parsed wins; otherwise the result is null.
    /// </summary>
    public async Task<Cookie> GetCookieAsync(string name) => (await GetCookiesAsync()).FirstOrDefault(i => i.Key == name);

    public async Task<T> GetCookieValueAsync<T>(string name)
    {
        Cookie cookie = await GetCookieAsync(name);
        if (cookie.IsNotNull())
        {
            return cookie.GetValue<T>();
        }

        return default;
    }

    public async Task SetCookieAsync(Cookie cookie) => await (await GetJSModuleAsync()).InvokeVoidAsync("setCookie", cookie.Key, cookie.Value, cookie.Expires, cookie.Path, cookie.SameSite, cookie.Domain);
    public async Task RemoveCookieAsync(string key, string domain = "")
    {
        // Removal writes an empty value at path "/" with an expiry argument of -999.
        await SetCookieAsync(new Cookie(key, string.Empty, -999, "/", "", domain));
    }

    private async Task<IJSObjectReference> GetJSModuleAsync()
    {
        // The first call imports the module; later calls reuse the cached reference.
        if (_jsModule.IsNull())
        {
            _jsModule = await _jSRuntime.InvokeAsync<IJSObjectReference>("import", "./_content/DalleRio.Application.Client.Components/js/application-components-module.js");
        }
        return _jsModule;
    }
}
