using System.Globalization;
using Bunit;
using DalleRio.Application.Identity;
using DalleRio.Web.Client.Pages.Account;
using DalleRio.Web.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.Pages;

public class SignInStoreTests : PagesContext
{
    private readonly Guid _userId = Guid.NewGuid();
    private readonly Guid _storeId = Guid.NewGuid();
    private readonly JSRuntimeInvocationHandler<string> _savedUserData;

    public SignInStoreTests()
    {
        CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-GB");
        // Nothing is saved for the user yet.
        _savedUserData = JSInterop.Setup<string>("localStorage.getItem", _ => true);
        _savedUserData.SetResult(null);
    }

    [Fact]
    public void TheFirstSignInWithOneStoreSavesItAndTheLayoutStartsWithIt()
    {
        var login = Render<Login>();
        login.FindAll("input")[0].Change("manager@dallerio.test");
        login.FindAll("input")[1].Change("manager");
        login.Find("button").Click();

        login.WaitForAssertion(() => Assert.EndsWith("/direct", Services.GetRequiredService<NavigationManager>().Uri));
        var saved = Assert.Single(JSInterop.Invocations["localStorage.setItem"]);
        Assert.Equal($"userdata-{_userId}", saved.Arguments[0]);
        Assert.Equal(new[] { _storeId }, Services.GetRequiredService<ICurrentClaimsPrincipal>().ClaimsPrincipal.StoreIds);

        _savedUserData.SetResult((string)saved.Arguments[1]);
        var layout = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<MainLayout>(0);
            builder.AddAttribute(1, nameof(MainLayout.Body), (RenderFragment)(page => page.AddContent(0, "The page")));
            builder.CloseComponent();
        });

        layout.WaitForAssertion(() => Assert.True(layout.FindComponent<MainLayout>().Instance.IsAllowMyAccountPage));
        Assert.Equal(_storeId, layout.FindComponent<MainLayout>().Instance.StoreId);
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (path == "/api/account/login")
            return $$$"""{"token":"t","user":{"id":"{{{_userId}}}","firstName":"Store","lastName":"Manager","role":"Manager","storeIds":["{{{_storeId}}}"]}}""";
        if (path.StartsWith("/api/organisations/"))
            return $$"""{"apiUri":"http://api.test/","stores":[{"id":"{{_storeId}}","name":"Centrum"}]}""";
        if (path == $"/api/stores/{_storeId}")
            return $$"""{"id":"{{_storeId}}","name":"Centrum","operationState":2}""";
        if (path.StartsWith("/api/shifts/") || path.EndsWith("/order-app-bar-views"))
            return "{}";
        if (path.StartsWith("/api/employees/"))
            return """{"firstName":"Store","surname":"Manager","language":"en-GB"}""";
        return null;
    }
}
