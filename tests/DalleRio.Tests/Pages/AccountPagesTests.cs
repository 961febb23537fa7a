/*
 * Rendering the Logout page clears the current user's id and navigates to the login page. Answer
 * serves no API data to any request.
 */
using DalleRio.Application.Identity;
using DalleRio.Web.Client.Pages.Account;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.Pages;

public class AccountPagesTests : PagesContext
{
    [Fact]
    public void LoggingOutEndsTheSessionAndOpensTheLogin()
    {
        Render<Logout>();

        Assert.Null(Services.GetRequiredService<ICurrentClaimsPrincipal>().ClaimsPrincipal.UserId);
        Assert.EndsWith("/account/login", Services.GetRequiredService<NavigationManager>().Uri);
    }

    protected override string Answer(HttpMethod method, string path, string body) => null;
}
