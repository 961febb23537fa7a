using System.Security.Claims;
using Bunit;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Identity;
using DalleRio.Web.Client.Pages.Reports;
using DalleRio.Web.Components.Store.Reports;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.Pages;

public class ReportPagesTests : PagesContext
{
    /// <summary>
    /// A user holding the reports claim sees the reports of the selected store; without it the page
    /// sends the user home.
    /// </summary>
    [Fact]
    public void TheReportsPageShowsTheSelectedStoresReportsToReportUsersOnly()
    {
        var navigation = Services.GetRequiredService<NavigationManager>();
        navigation.NavigateTo("/reports");
        RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Reports>(0);
            builder.CloseComponent();
        });
        Assert.Equal(navigation.BaseUri, navigation.Uri);

        Services.GetRequiredService<DalleRioAuthenticationService>().SignIn(
        [
            new Claim(ApplicationClaimsPrincipal.UserIdClaimType, Guid.NewGuid().ToString()),
            new Claim(ApplicationClaims.Finance.Reports.Type, ApplicationClaims.Finance.Reports.Value)
        ]);
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Reports>(0);
            builder.CloseComponent();
        });

        provider.WaitForAssertion(() => Assert.Equal(StoreId, provider.FindComponent<ReportsPage>().Instance.StoreId));
    }

    protected override string Answer(HttpMethod method, string path, string body) =>
        path == "/api/stores" ? $$"""[{"id":"{{StoreId}}","name":"Centre"}]""" : null;
}
