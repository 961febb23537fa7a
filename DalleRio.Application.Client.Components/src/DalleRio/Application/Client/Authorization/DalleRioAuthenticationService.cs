using System.Security.Claims;
using Blazored.LocalStorage;
using DalleRio.Application.Identity;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.Client.Authorization;

/// <summary>
/// The program's authentication state: anonymous until the sign-in hands it the user's claims. The claims are
/// kept in the browser's local storage, so the sign-in outlasts a reload until the sign-out removes them.
/// </summary>
[Binding(typeof(AuthenticationStateProvider), BindingType = BindingTypes.Self, Lifetime = ServiceLifetime.Scoped)]
public class DalleRioAuthenticationService : AuthenticationStateProvider
{
    private const string StorageKey = "authentication";

    private readonly ISyncLocalStorageService _syncLocalStorageService;
    private ApplicationClaimsPrincipal _claimsPrincipal;

    public DalleRioAuthenticationService(ISyncLocalStorageService syncLocalStorageService)
    {
        _syncLocalStorageService = syncLocalStorageService;
    }

    /// <summary>
    /// Loaded from the local storage when it is first asked for.
    /// </summary>
    public ApplicationClaimsPrincipal ClaimsPrincipal => _claimsPrincipal ??= CreateClaimsPrincipal(
        _syncLocalStorageService.GetItem<List<KeyValuePair<string, string>>>(StorageKey)?.Select(i => new Claim(i.Key, i.Value)));

    public override Task<AuthenticationState> GetAuthenticationStateAsync()
        => Task.FromResult(new AuthenticationState(ClaimsPrincipal));

    public void SignIn(IEnumerable<Claim> claims)
    {
        var storedClaims = claims.Select(i => new KeyValuePair<string, string>(i.Type, i.Value)).ToList();
        _syncLocalStorageService.SetItem(StorageKey, storedClaims);
        _claimsPrincipal = CreateClaimsPrincipal(storedClaims.Select(i => new Claim(i.Key, i.Value)));
        NotifyAuthenticationStateChanged(GetAuthenticationStateAsync());
    }

    public void SignOut()
    {
        _syncLocalStorageService.RemoveItem(StorageKey);
        _claimsPrincipal = CreateClaimsPrincipal(null);
        NotifyAuthenticationStateChanged(GetAuthenticationStateAsync());
    }

    private static ApplicationClaimsPrincipal CreateClaimsPrincipal(IEnumerable<Claim> claims) => new(new ClaimsPrincipal(claims == null
        ? new ClaimsIdentity()
        : new ClaimsIdentity(claims, "DalleRio", ApplicationClaimsPrincipal.UserNameClaimType, ApplicationClaimsPrincipal.RoleClaimType)));
}
