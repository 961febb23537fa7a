/*
 * Loads and saves one UserData object per user id in browser local storage, keyed by that id.
 */
using Blazored.LocalStorage;
using DalleRio.Application.Identity;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.Client.Identity;

/// <summary>
/// Keeps each user's data in the browser's local storage, under the user's id.
/// </summary>
[Binding(typeof(IUserDataService), Lifetime = ServiceLifetime.Scoped)]
public class UserDataService : IUserDataService
{
    private readonly ILocalStorageService _localStorageService;

    public UserDataService(ILocalStorageService localStorageService)
    {
        _localStorageService = localStorageService;
    }

    /// <summary>
    /// When the stored item comes back null, for example because the key was never written, a new
    /// empty UserData is returned, so callers never receive null.
    /// </summary>
    public async Task<UserData> GetUserDataAsync(Guid userId)
        => await _localStorageService.GetItemAsync<UserData>(GetKey(userId)) ?? new UserData();

    /// <summary>
    /// The whole object is written under the user's key and replaces whatever was stored there
    /// before.
    /// </summary>
    public async Task SetUserDataAsync(Guid userId, UserData userData)
        => await _localStorageService.SetItemAsync(GetKey(userId), userData);

    /// <summary>
    /// The Guid uses its default format, so the key reads userdata- followed by the 36-character
    /// hyphenated id.
    /// </summary>
    private static string GetKey(Guid userId) => $"userdata-{userId}";
}
