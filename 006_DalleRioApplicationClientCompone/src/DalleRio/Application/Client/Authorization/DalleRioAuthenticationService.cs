using System.Security.Claims;
using DalleRio.Application.Identity;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.Client.Authorization;

/// <summary>
/// The program's authentication state: anonymous until the sign-in hands it the user's claims.
/// </summary>
[Binding(typeof(AuthenticationStateProvider), BindingType = BindingTypes.Self, Lifetime = ServiceLifetime.Scoped)]
public class DalleRioAuthenticationService : AuthenticationStateProvider
{
    public ApplicationClaimsPrincipal ClaimsPrincipal { get; private set; } = new(new ClaimsPrincipal(new ClaimsIdentity()));

    public override Task<AuthenticationState> GetAuthenticationStateAsync()
        => Task.FromResult(new AuthenticationState(ClaimsPrincipal));

    public void SignIn(IEnumerable<Claim> claims)
    {
        ClaimsPrincipal = new ApplicationClaimsPrincipal(new ClaimsPrincipal(new ClaimsIdentity(claims, "DalleRio",
            ApplicationClaimsPrincipal.UserNameClaimType, ApplicationClaimsPrincipal.RoleClaimType)));
        NotifyAuthenticationStateChanged(GetAuthenticationStateAsync());
    }

    public void SignOut()
    {
        ClaimsPrincipal = new ApplicationClaimsPrincipal(new ClaimsPrincipal(new ClaimsIdentity()));
        NotifyAuthenticationStateChanged(GetAuthenticationStateAsync());
    }
}
