/*
 * Renders the main layout, the start page and the processing-time menu against a fake Web API. The
 * tests check that a POS message stays until it is marked seen, that the start page lists
 * newsletters and questions, that a chosen language is saved and applied, and that event and
 * SignalR handlers go away with their components. Answer serves requests in a fixed order of path
 * checks. It keeps set-seen calls in _seen, which also decides whether POS messages are returned,
 * and keeps the last employee PUT body in _employeeSent.
 */
using System.Globalization;
using Bunit;
using DalleRio.Application.Client.Components.Mud.Layouts;
using DalleRio.Application.Localization;
using DalleRio.Web.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using DalleRio.Application.Events;
using DalleRio.Application.SignalR.Message;
using DalleRio.Application.SignalR.Router;
using DalleRio.Web.Client.Pages.Setting;
using DalleRio.Web.Domain.Options;

namespace DalleRio.Tests.Pages;

/// <summary>
/// The tests change the process-wide default culture, and xUnit does not run tests of one
/// collection in parallel.
/// </summary>
[Collection(nameof(DefaultCulture))]
public class LayoutPagesTests : PagesContext
{
    private readonly Guid _messageId = Guid.NewGuid();
    private readonly List<string> _seen = new();
    private string _employeeSent;

    /// <summary>
    /// Every test starts in en-GB, the same language Answer gives every employee.
    /// </summary>
    public LayoutPagesTests() => CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-GB");

    [Fact]
    public void APosMessageStandsAboveThePageUntilItIsMarkedSeen()
    {
        var layout = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<MainLayout>(0);
            // A Body fragment gives the check page text that must stay beneath the message.
            builder.AddAttribute(1, nameof(MainLayout.Body), (RenderFragment)(page => page.AddContent(0, "The page")));
            builder.CloseComponent();
        });

        layout.WaitForAssertion(() => Assert.Contains("Till closes at nine", layout.Markup));
        Assert.Contains("The page", layout.Markup);

        Click(layout, L["Ok"].Value);

        layout.WaitForAssertion(() => Assert.DoesNotContain("Till closes at nine", layout.Markup));
        // Exactly one set-seen call, carrying the message id; after it, Answer returns no POS
        // messages, so the message stays away on reload.
        Assert.Equal($"/api/stores/{StoreId}/pos-messages/{_messageId}/set-seen", Assert.Single(_seen));
        Assert.Contains("The page", layout.Markup);
    }

    [Fact]
    public void TheStartPageListsTheNewslettersAndQuestionsOfTheStaticDataProvider()
    {
        var page = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<DalleRio.Web.Client.Pages.Index>(0);
            builder.CloseComponent();
        });

        page.WaitForAssertion(() => Assert.Contains("Spring menu", page.Markup));
        Assert.Contains("How do I close the day?", page.Markup);
    }

    /// <summary>
    /// The language chosen in the layout is stored on the employee as its culture, the name the
    /// layout compares with the program's culture at each sign-in.
    /// </summary>
    [Fact]
    public async Task AChosenLanguageIsStoredAsItsCulture()
    {
        var layout = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<MainLayout>(0);
            builder.AddAttribute(1, nameof(MainLayout.Body), (RenderFragment)(page => page.AddContent(0, "The page")));
            builder.CloseComponent();
        });
        var mainLayout = layout.FindComponent<MudMainLayout>();
        // The language selector is only usable once this flag is set, so the change is raised only
        // after that.
        layout.WaitForAssertion(() => Assert.True(mainLayout.Instance.IsShowSelectLanguage));

        try
        {
            await layout.InvokeAsync(() => mainLayout.Instance.OnLanguageChanged.InvokeAsync(SupportedLanguages.DeDE));

            // The new language is sent to the employee as its culture name in the PUT body.
            layout.WaitForAssertion(() => Assert.Contains("\"language\":\"de-DE\"", _employeeSent));
            Assert.Equal("de-DE", CultureInfo.DefaultThreadCurrentCulture.Name);
        }
        finally
        {
            // Restores both culture and UI culture, even when an assertion fails, so the other
            // tests in the collection start in en-GB.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("en-GB");
        }
    }

    /// <summary>
    /// Signing out takes the layout away; signed in again, only the new layout waits for incoming calls.
    /// </summary>
    [Fact]
    public async Task AfterSigningInAgainOnlyTheNewLayoutTakesCalls()
    {
        RenderFragment page = builder =>
        {
            builder.OpenComponent<MainLayout>(0);
            builder.AddAttribute(1, nameof(MainLayout.Body), (RenderFragment)(p => p.AddContent(0, "The page")));
            builder.CloseComponent();
        };
        var layout = RenderWithDialogs(page);
        layout.WaitForAssertion(() => Assert.Contains("The page", layout.Markup));
        // Disposing every rendered component stands for signing out.
        await DisposeComponentsAsync();

        layout = RenderWithDialogs(page);
        layout.WaitForAssertion(() => Assert.Contains("The page", layout.Markup));

        // A handler left behind by the first layout would make two matches here.
        Assert.Single(Services.GetRequiredService<IEventService>().EventHandlers, h => h.RoutingPattern == "phone-call.created");
    }

    /// <summary>
    /// Once the processing-time menu is gone, store setting changes no longer reach it.
    /// </summary>
    [Fact]
    public async Task TheProcessingTimeMenuStopsListeningOnceItIsGone()
    {
        // The key combines the organisation id and the store id, the same key the menu subscribes
        // to.
        var key = SignalRRoutingKeys.Settings.Organisation.Store.Updated(Services.GetRequiredService<RemoteOrganisationOptions>().OrganisationId, StoreId);
        var router = Services.GetRequiredService<ISignalRRouter>();
        var menu = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<ProcessingTime>(0);
            builder.CloseComponent();
        });
        // Two handlers use the key while the menu is up; after disposal one is left, so the menu
        // owned exactly one of them.
        menu.WaitForAssertion(() => Assert.Equal(2, router.SignalRMessageHandlers.Count(h => h.RoutingKeyPattern == key)));

        await DisposeComponentsAsync();

        Assert.Equal(1, router.SignalRMessageHandlers.Count(h => h.RoutingKeyPattern == key));
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        // Checked before the /api/employees/ GET prefix below, so a PUT is recorded rather than
        // answered with the stored employee.
        if (method == HttpMethod.Put && path.StartsWith("/api/employees"))
        {
            _employeeSent = body;
            return body;
        }
        if (path == "/api/newsletters")
            return """[{"title":"Spring menu","url":"http://news.test/1"}]""";
        if (path == "/api/frequently-asked-questions")
            return """[{"title":"How do I close the day?","url":"http://faq.test/1"}]""";
        // Comes before the pos-messages check so the recorded seen call decides what that check
        // returns.
        if (path.EndsWith("/set-seen"))
        {
            _seen.Add(path);
            return "{}";
        }

        if (path == $"/api/stores/{StoreId}/pos-messages")
            return _seen.Any() ? "[]" : $$"""[{"id":"{{_messageId}}","message":"Till closes at nine","messageType":2}]""";
        if (path == $"/api/stores/{StoreId}")
            return $$"""{"id":"{{StoreId}}","name":"Centrum","operationState":2}""";
        if (path.StartsWith("/api/shifts/") || path.EndsWith("/order-app-bar-views"))
            return "{}";
        if (path.StartsWith("/api/employees/"))
            return """{"firstName":"Store","surname":"Manager","language":"en-GB"}""";
        return null;
    }
}
