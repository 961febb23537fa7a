/*
 * Checks that a sign-in through DalleRioAuthenticationService is still seen by an instance from a
 * new scope, and that a later sign-out is seen the same way. Browser local storage is played by a
 * handler that answers each getItem call from the setItem and removeItem calls bUnit has recorded.
 */
using System.Security.Claims;
using Bunit;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Identity;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.ClientComponents;

public class AuthenticationServiceTests : ClientComponentsContext
{
    public AuthenticationServiceTests()
    {
        JSInterop.AddInvocationHandler(new LocalStorage(JSInterop));
    }

    [Fact]
    public async Task TheSignInOutlastsAReloadUntilTheSignOut()
    {
        var userId = Guid.NewGuid();
        Services.GetRequiredService<DalleRioAuthenticationService>().SignIn([
            new Claim(ApplicationClaimsPrincipal.UserIdClaimType, userId.ToString()),
            new Claim(ApplicationClaimsPrincipal.RoleClaimType, "Manager")]);

        // Taken from a new scope, as a reloaded page would get a fresh instance, so what it
        // reports has to come back through local storage.
        var reloaded = Services.CreateScope().ServiceProvider.GetRequiredService<DalleRioAuthenticationService>();
        Assert.True((await reloaded.GetAuthenticationStateAsync()).User.Identity!.IsAuthenticated);
        Assert.Equal(userId, reloaded.ClaimsPrincipal.UserId);
        Assert.True(reloaded.ClaimsPrincipal.IsInRole("Manager"));

        reloaded.SignOut();

        var signedOut = Services.CreateScope().ServiceProvider.GetRequiredService<DalleRioAuthenticationService>();
        Assert.False((await signedOut.GetAuthenticationStateAsync()).User.Identity!.IsAuthenticated);
    }

    /// <summary>
    /// The browser's local storage: an item read is the last one set under its key, until it is removed.
    /// </summary>
    private class LocalStorage(BunitJSInterop jsInterop) : JSRuntimeInvocationHandlerBase<string>(i => i.Identifier == "localStorage.getItem", false)
    {
        protected override Task<string> HandleAsync(JSRuntimeInvocation invocation)
        {
            var key = invocation.Arguments[0];
            // The newest set or remove of the same key wins. For example, setItem("k", "a")
            // followed by removeItem("k") makes getItem("k") answer null.
            var last = jsInterop.Invocations.LastOrDefault(i => i.Identifier is "localStorage.setItem" or "localStorage.removeItem" && Equals(i.Arguments[0], key));
            SetResultBase(last.Identifier == "localStorage.setItem" ? (string)last.Arguments[1] : null);
            return base.HandleAsync(invocation);
        }
    }
}
