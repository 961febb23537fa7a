using System.Net.Http.Json;
using System.Security.Claims;
using System.Text.Json.Nodes;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Identity;
using DalleRio.Identity.Registry;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Configuration;

namespace DalleRio.Web.Components.Admin.Account;

/// <summary>
/// Sign-in with email and password at the sign-in service whose address the setting "IdentityUrl"
/// gives; the user it answers with, with its role, claims and stores, becomes the signed-in user and OnValidLogin is raised.
/// With MustChooseStore a user without a saved store first gets one, as the layout reads it from the user data: the
/// organisation's only store, or the one the user picks where it has several.
/// </summary>
public class LoginContainerBase : MudComponentBase
{
    [Inject] private HttpClient HttpClient { get; set; }
    [Inject] private IConfiguration Configuration { get; set; }
    [Inject] private AuthenticationStateProvider AuthenticationStateProvider { get; set; }
    [Inject] private IOrganisationEnvironmentRegistry OrganisationEnvironmentRegistry { get; set; }

    [Parameter] public EventCallback OnValidLogin { get; set; }
    [Parameter] public bool CanUsePinToLogin { get; set; }
    [Parameter] public bool MustChooseStore { get; set; }
    [Parameter] public string LogoutLink { get; set; }
    [Parameter] public Func<Guid> OrganisationId { get; set; }

    protected string Email { get; set; }
    protected string Password { get; set; }
    protected bool IsInvalidLogin { get; set; }

    /// <summary>
    /// The organisation's stores the user picks from; null until the sign-in needs a pick.
    /// </summary>
    protected List<DalleRio.Identity.Domain.Models.Stores.Store> Stores { get; set; }
    protected DalleRio.Identity.Domain.Models.Stores.Store SelectedStore { get; set; }

    protected async Task LoginAsync()
    {
        IsLoading = true;
        IsInvalidLogin = false;
        try
        {
            var response = await HttpClient.PostAsJsonAsync(new Uri(new Uri(Configuration["IdentityUrl"]), "api/account/login"), new { email = Email, password = Password });
            var user = response.IsSuccessStatusCode ? (await response.Content.ReadFromJsonAsync<JsonObject>())?["user"] : null;
            if (user == null)
            {
                IsInvalidLogin = true;
                return;
            }

            var claims = new List<Claim>
            {
                new(ApplicationClaimsPrincipal.UserIdClaimType, (string)user["id"]),
                new(ApplicationClaimsPrincipal.UserNameClaimType, $"{user["firstName"]} {user["lastName"]}".Trim())
            };
            if ((string)user["role"] is { } role)
            {
                claims.Add(new Claim(ApplicationClaimsPrincipal.RoleClaimType, role));
            }

            claims.AddRange((user["claims"] as JsonArray ?? []).Select(i => new Claim((string)i, "true")));
            claims.AddRange((user["storeIds"] as JsonArray ?? []).Select(i => new Claim(ApplicationClaimsPrincipal.StoreIdClaimType, (string)i)));
            if ((string)(user["organisationId"] ?? OrganisationId?.Invoke().ToString()) is { } organisationId)
            {
                claims.Add(new Claim(ApplicationClaimsPrincipal.OrganisationIdClaimType, organisationId));
            }

            ((DalleRioAuthenticationService)AuthenticationStateProvider).SignIn(claims);
            if (!MustChooseStore || await EnsureStoreIsSelectedAsync())
            {
                await OnValidLogin.InvokeAsync();
            }
        }
        catch (HttpRequestException)
        {
            IsInvalidLogin = true;
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// A saved store stays. Without one, the organisation's only store is saved; with several the
    /// sign-in waits for the user's pick (false); with none it goes on without a store.
    /// </summary>
    private async Task<bool> EnsureStoreIsSelectedAsync()
    {
        var userData = await GetUserDataAsync();
        if (userData.SelectedStoreId.HasValue)
        {
            return true;
        }

        var organisationId = OrganisationId?.Invoke() ?? CurrentClaimsPrincipal.ClaimsPrincipal.OrganisationId ?? Guid.Empty;
        var stores = (await OrganisationEnvironmentRegistry.GetOrganisationEnvironmentAsync(organisationId))?.Stores.ToList() ?? [];
        if (stores.Count > 1)
        {
            Stores = stores;
            return false;
        }

        if (stores.Count == 1)
        {
            userData.SelectedStoreId = stores[0].Id;
            await SetUserDataAsync(userData);
        }

        return true;
    }

    protected async Task ContinueAsync()
    {
        if (SelectedStore == null)
        {
            return;
        }

        var userData = await GetUserDataAsync();
        userData.SelectedStoreId = SelectedStore.Id;
        await SetUserDataAsync(userData);
        await OnValidLogin.InvokeAsync();
    }
}
