using System.Net.Http.Json;
using System.Security.Claims;
using System.Text.Json.Nodes;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Identity;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Configuration;

namespace DalleRio.Web.Components.Admin.Account;

/// <summary>
/// Sign-in with email and password at the sign-in service whose address the setting "IdentityUrl"
/// gives; the user it answers with, with its role and claims, becomes the signed-in user and OnValidLogin is raised.
/// </summary>
public class LoginContainerBase : MudComponentBase
{
    [Inject] private HttpClient HttpClient { get; set; }
    [Inject] private IConfiguration Configuration { get; set; }
    [Inject] private AuthenticationStateProvider AuthenticationStateProvider { get; set; }

    [Parameter] public EventCallback OnValidLogin { get; set; }
    [Parameter] public bool CanUsePinToLogin { get; set; }
    [Parameter] public bool MustChooseStore { get; set; }
    [Parameter] public string LogoutLink { get; set; }
    [Parameter] public Func<Guid> OrganisationId { get; set; }

    protected string Email { get; set; }
    protected string Password { get; set; }
    protected bool IsInvalidLogin { get; set; }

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
            if ((string)(user["organisationId"] ?? OrganisationId?.Invoke().ToString()) is { } organisationId)
            {
                claims.Add(new Claim(ApplicationClaimsPrincipal.OrganisationIdClaimType, organisationId));
            }

            ((DalleRioAuthenticationService)AuthenticationStateProvider).SignIn(claims);
            await OnValidLogin.InvokeAsync();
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
}
