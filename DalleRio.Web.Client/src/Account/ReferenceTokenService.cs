using DalleRio.Application.Authorization;
using DalleRio.Application.Client.Authorization;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Client.Pages.Account;

/// <summary>
/// Logs the user out of the program. The sign-in keeps no token on other devices, so logging out on
/// all devices ends the same session.
/// </summary>
[Binding(typeof(IReferenceTokenService), Lifetime = ServiceLifetime.Scoped)]
public class ReferenceTokenService : IReferenceTokenService
{
    private readonly AuthenticationStateProvider _authenticationStateProvider;

    public ReferenceTokenService(AuthenticationStateProvider authenticationStateProvider)
    {
        _authenticationStateProvider = authenticationStateProvider;
    }

    public Task LogoutAsync(bool logoutOnAllDevices)
    {
        ((DalleRioAuthenticationService)_authenticationStateProvider).SignOut();
        return Task.CompletedTask;
    }
}
