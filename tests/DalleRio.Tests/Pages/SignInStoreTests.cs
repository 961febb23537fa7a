/*
 * Drives the Login page through a stubbed API and JS interop to check which store the signed-in
 * user ends up with. The constructor makes localStorage.getItem return null, so no user data
 * exists yet, and fills the organisation's store list with the user's one store; a test may add
 * more stores before SignIn runs. Answer returns fixed JSON for each path: the login response, the
 * organisation built from _organisationStoreIds, the store, the employee, and empty objects for
 * shifts and app-bar views. With one store the tests expect the data to be saved and navigation to
 * happen right away; with several they expect a store picker first.
 */
using System.Globalization;
using Bunit;
using DalleRio.Application.Identity;
using DalleRio.Identity.Domain.Models.Stores;
using DalleRio.Web.Client.Pages.Account;
using DalleRio.Web.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.Pages;

/// <summary>
/// Placing the class in the DefaultCulture collection keeps xunit from running it in parallel with
/// the other tests there while the constructor changes the process-wide default culture.
/// </summary>
[Collection(nameof(DefaultCulture))]
public class SignInStoreTests : PagesContext
{
    // The user data saved; the sign-in keeps its own item too.
    private IEnumerable<JSRuntimeInvocation> SavedUserData => JSInterop.Invocations["localStorage.setItem"].Where(i => $"{i.Arguments[0]}".StartsWith("userdata-"));

    private readonly Guid _userId = Guid.NewGuid();
    private readonly Guid _storeId = Guid.NewGuid();
    private readonly List<Guid> _organisationStoreIds = new();
    /// <summary>
    /// Handler behind every localStorage.getItem call; the first test later changes its result to
    /// hand back what was saved.
    /// </summary>
    private readonly JSRuntimeInvocationHandler<string> _savedUserData;

    public SignInStoreTests()
    {
        // Sets the default culture for threads that haven't set their own, so culture-dependent
        // output matches en-GB.
        CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-GB");
        // Nothing is saved for the user yet.
        _savedUserData = JSInterop.Setup<string>("localStorage.getItem", _ => true);
        // A null result from getItem is how localStorage reports that no item exists.
        _savedUserData.SetResult(null);
        // The organisation starts with the user's own store; the several-stores test adds a second
        // one.
        _organisationStoreIds.Add(_storeId);
    }

    private IRenderedComponent<IComponent> SignIn()
    {
        var login = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Login>(0);
            builder.CloseComponent();
        });
        // The first input gets the e-mail address and the second the password; Change raises the
        // change event that the bindings listen to.
        login.FindAll("input")[0].Change("manager@dallerio.test");
        login.FindAll("input")[1].Change("manager");
        login.Find("button").Click();
        return login;
    }

    [Fact]
    public void TheFirstSignInWithOneStoreSavesItAndTheLayoutStartsWithIt()
    {
        var login = SignIn();

        login.WaitForAssertion(() => Assert.EndsWith("/direct", Services.GetRequiredService<NavigationManager>().Uri));
        // Exactly one user-data save is expected, keyed by the user id from the login response.
        var saved = Assert.Single(SavedUserData);
        Assert.Equal($"userdata-{_userId}", saved.Arguments[0]);
        // The claims principal holds only the store from the login response.
        Assert.Equal(new[] { _storeId }, Services.GetRequiredService<ICurrentClaimsPrincipal>().ClaimsPrincipal.StoreIds);

        // Serving the saved JSON from getItem lets MainLayout start from what the sign-in stored.
        _savedUserData.SetResult((string)saved.Arguments[1]);
        var layout = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<MainLayout>(0);
            // Body must be a RenderFragment, so the lambda is cast to one that writes placeholder
            // text.
            builder.AddAttribute(1, nameof(MainLayout.Body), (RenderFragment)(page => page.AddContent(0, "The page")));
            builder.CloseComponent();
        });

        // The layout loads asynchronously, so the test waits until the my-account page is allowed
        // before it checks the store.
        layout.WaitForAssertion(() => Assert.True(layout.FindComponent<MainLayout>().Instance.IsAllowMyAccountPage));
        Assert.Equal(_storeId, layout.FindComponent<MainLayout>().Instance.StoreId);
    }

    [Fact]
    public void WithSeveralStoresTheSignInGoesOnOnceTheUserPicksOne()
    {
        var picked = Guid.NewGuid();
        // A second store in the organisation makes the login show a store choice.
        _organisationStoreIds.Add(picked);

        var login = SignIn();

        login.WaitForAssertion(() => Assert.Contains(L["DalleRio.Identity.Components.Login.Step.Titles.SelectStore"].Value, login.Markup));
        // Nothing is saved while the picker waits for a choice.
        Assert.False(SavedUserData.Any());
        var select = login.FindComponent<MudSelect<Store>>();
        // Raises the select's ValueChanged with the last item's value, which is the added store,
        // on the renderer's dispatcher via InvokeAsync.
        login.InvokeAsync(() => select.Instance.ValueChanged.InvokeAsync(login.FindComponents<MudSelectItem<Store>>().Last().Instance.Value));
        login.Find("button").Click();

        login.WaitForAssertion(() => Assert.EndsWith("/direct", Services.GetRequiredService<NavigationManager>().Uri));
        // The saved user data contains the picked store's id.
        Assert.Contains(picked.ToString(), (string)Assert.Single(SavedUserData).Arguments[1]);
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (path == "/api/account/login")
            return $$$"""{"token":"t","user":{"id":"{{{_userId}}}","firstName":"Store","lastName":"Manager","role":"Manager","storeIds":["{{{_storeId}}}"]}}""";
        if (path.StartsWith("/api/organisations/"))
            return $$"""{"apiUri":"http://api.test/","stores":[{{string.Join(",", _organisationStoreIds.Select(i => $$"""{"id":"{{i}}","name":"{{i}}"}"""))}}]}""";
        if (path == $"/api/stores/{_storeId}")
            return $$"""{"id":"{{_storeId}}","name":"Centrum","operationState":2}""";
        if (path.StartsWith("/api/shifts/") || path.EndsWith("/order-app-bar-views"))
            return "{}";
        if (path.StartsWith("/api/employees/"))
            return """{"firstName":"Store","surname":"Manager","language":"en-GB"}""";
        return null;
    }
}
