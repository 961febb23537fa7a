/*
 * Declares cookie calls: read all, read one by name, read a value as a given type, set one, and
 * remove one by key.
 */
using DalleRio.Application.Client.JSRuntime.Models;

namespace DalleRio.Application.Client.JSRuntime;

public interface IApplicationJSRuntime
{
    Task<IEnumerable<Cookie>> GetCookiesAsync();
    Task<Cookie> GetCookieAsync(string name);
    Task<T> GetCookieValueAsync<T>(string name);
    Task SetCookieAsync(Cookie cookie);
    Task RemoveCookieAsync(string key, string domain = "");
}
