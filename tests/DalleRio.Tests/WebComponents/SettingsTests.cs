/*
 * Tests for the store settings page, its validators and the client services behind them, run in a
 * bUnit context. The context registers the web client through AddWebClient with in-memory
 * configuration and a signed-in store-settings user. Every HttpClient the factory builds gets
 * Server as its primary handler. Server records each request as method and path in _requests and
 * replies with Answer: a null answer becomes 404, anything else becomes 200 with that JSON. Page
 * tests render through RenderPage inside MudBlazor's popover, dialog and error providers.
 * Validator tests reach protected methods through small subclasses, and service tests resolve the
 * services directly.
 */
using System.Net;
using System.Security.Claims;
using System.Text;
using Bunit;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Common.Options;
using DalleRio.Application.Common.Options.BunnyCdnOptions;
using DalleRio.Application.Identity;
using DalleRio.Application.Localization.LanguageResources;
using DalleRio.Web.Domain.Options;
using DalleRio.Web.Client;
using DalleRio.Web.Components.Services.ProfileSettingsService;
using DalleRio.Web.Components.Services.ProfileSettingsService.Models;
using DalleRio.Web.Components.Settings;
using DalleRio.Web.Components.Store.Setting;
using DalleRio.Web.Components.Store.Setting.Model;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Tests.WebComponents;

/// <summary>
/// The store settings page with the program's registrations, signed in with the store settings
/// claim; the identity server and the Web API are answered by Answer.
/// </summary>
public class SettingsTests : BunitContext, IAsyncLifetime
{
    private readonly Guid _organisationId = Guid.NewGuid();
    private readonly Guid _storeId = Guid.NewGuid();
    /// <summary>
    /// This is the one profile the server knows; GETs of any other profile under the store are
    /// answered 404.
    /// </summary>
    private readonly Guid _profileId = Guid.NewGuid();
    /// <summary>
    /// Holds each request as its method and absolute path, in the order the requests arrive.
    /// </summary>
    private readonly List<string> _requests = new();

    public SettingsTests()
    {
        // Loose mode answers JS calls that no test set up with default values instead of failing
        // the render.
        JSInterop.Mode = JSRuntimeMode.Loose;
        // These are the API and identity base URLs that the client registrations read. Server
        // answers every request, so these hosts are never contacted.
        Services.AddSingleton<IConfiguration>(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["WebApiUrl"] = "http://api.test/", ["IdentityUrl"] = "http://identity.test/"
        }).Build());
        Services.AddWebClient();
        Services.AddSingleton(new BunnyCdnUrlsOptions { PublicBaseUrl = "https://cdn.test" });
        Services.AddSingleton(new EnvironmentOptions());
        Services.AddSingleton(new DalleRioConnectAppOptions());
        Services.AddSingleton(new RemotePaymentsApiOptions { ApiUrl = "http://payments.test/" });
        // ConfigureAll reaches every named client, so every HttpClient from the factory sends its
        // requests to Server. This has to be set before any client is created.
        Services.ConfigureAll<HttpClientFactoryOptions>(options =>
            options.HttpMessageHandlerBuilderActions.Add(builder => builder.PrimaryHandler = new Server(this)));
        // Signs in with a user id and the store settings claim before anything renders. A null
        // claim value becomes an empty string.
        Services.GetRequiredService<DalleRioAuthenticationService>().SignIn(
        [
            new Claim(ApplicationClaimsPrincipal.UserIdClaimType, Guid.NewGuid().ToString()),
            new Claim(ApplicationClaims.Settings.Store.Type, ApplicationClaims.Settings.Store.Value ?? string.Empty)
        ]);
    }

    [Fact]
    public void ThePageShowsTheStoresStoredSettingsEachUnderItsLabel()
    {
        var page = RenderPage<Settings>();

        // 35 is the stored average delivery time, so its input showing up means the settings have
        // loaded.
        page.WaitForAssertion(() => Assert.Contains(page.FindAll("input"), input => input.GetAttribute("value") == "35"), TimeSpan.FromSeconds(10));
        // For each visible input that isn't a file input, this takes the text of the label, switch
        // label or paragraph in its nearest MudBlazor input or switch container. No container, or
        // no such element, counts as empty.
        var unlabelled = page.FindAll("input:not([type=file]):not([type=hidden])")
            .Where(input => (input.Closest(".mud-input-control, .mud-switch")?.QuerySelector("label, .mud-switch-label, p")?.TextContent.Trim() ?? "") == "")
            .Select(input => input.OuterHtml).ToList();
        // Any input left here is listed by its HTML in the failure message.
        Assert.Empty(unlabelled);
    }

    /// <summary>
    /// Only an active CM.com integration needs a link, and then an absolute https one.
    /// </summary>
    [Fact]
    public void TheCmcomLinkIsCheckedOnlyWhileTheIntegrationIsActive()
    {
        var page = RenderPage<CmcomSettings>();
        // The subclass instance is found in the render tree so its protected validator can be
        // reached. The wait covers the time the settings take to load.
        var settings = page.FindComponent<CmcomSettings>().Instance;
        page.WaitForAssertion(() => Assert.NotNull(settings.SettingsModel), TimeSpan.FromSeconds(10));

        // While the integration is inactive, even an empty link passes. Once active, an empty
        // link, an http link and an https link with no host each fail, and an absolute https link
        // passes.
        Assert.Empty(settings.Validate(""));
        settings.SettingsModel.ThirdPartyIntegrationsSettings.IsCmcomIntegrationActive = true;
        Assert.NotEmpty(settings.Validate(""));
        Assert.NotEmpty(settings.Validate("http://cm.test/orders"));
        Assert.NotEmpty(settings.Validate("https://"));
        Assert.Empty(settings.Validate("https://cm.test/orders"));
    }

    /// <summary>
    /// With SMS off an empty sender name doesn't hold the save back; with SMS on it needs two
    /// characters.
    /// </summary>
    [Fact]
    public void TheSenderNameIsCheckedOnlyWhileSmsIsOn()
    {
        var page = RenderPage<SmsSettings>();
        var settings = page.FindComponent<SmsSettings>().Instance;
        page.WaitForAssertion(() => Assert.NotNull(settings.SettingsModel), TimeSpan.FromSeconds(10));

        // With SMS off, an empty name passes. With SMS on, the empty and the one-character names
        // fail, and a longer name passes.
        Assert.Empty(settings.Validate(""));
        settings.SettingsModel.SmsManagementSettings.IsSmsEnable = true;
        Assert.NotEmpty(settings.Validate(""));
        Assert.NotEmpty(settings.Validate("D"));
        Assert.Empty(settings.Validate("DalleRio"));
    }

    /// <summary>
    /// The band order lets success start above the first warning's end and the last warning start
    /// above success's end.
    /// </summary>
    [Fact]
    public void KpiThresholdsWithGapsBetweenTheBandsPass()
    {
        // The bands here are danger below 10, first warning from 10 to 30, success from 40 to 60,
        // last warning from 70 to 85 and danger above 100, the same for kitchen and delivery. The
        // gaps from 30 to 40, from 60 to 70 and from 85 to 100 must be accepted.
        var kpi = new KPISettings
        {
            KitchenWorkloadThresholdValueDangerBelow = 10, KitchenWorkloadThresholdValueFirstWarningPercentStartLimit = 10,
            KitchenWorkloadThresholdValueFirstWarningPercentEndLimit = 30, KitchenWorkloadThresholdValueSuccessStartLimit = 40,
            KitchenWorkloadThresholdValueSuccessEndLimit = 60, KitchenWorkloadThresholdValueLastWarningPercentStartLimit = 70,
            KitchenWorkloadThresholdValueLastWarningPercentEndLimit = 85, KitchenWorkloadThresholdValueDangerAbove = 100,
            DeliveryWorkloadThresholdValueDangerBelow = 10, DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit = 10,
            DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit = 30, DeliveryWorkloadThresholdValueSuccessStartLimit = 40,
            DeliveryWorkloadThresholdValueSuccessEndLimit = 60, DeliveryWorkloadThresholdValueLastWarningPercentStartLimit = 70,
            DeliveryWorkloadThresholdValueLastWarningPercentEndLimit = 85, DeliveryWorkloadThresholdValueDangerAbove = 100
        };

        Assert.Empty(new KPISettings.Validator().Validate(kpi).Errors);
    }

    /// <summary>
    /// A listener told that the settings changed on a switch of store reads the new store's values
    /// at the last notice.
    /// </summary>
    [Fact]
    public async Task ASettingsChangeOnAStoreSwitchShowsTheNewStoresValues()
    {
        var manager = Services.GetRequiredService<IClientSettingsManager>();
        await manager.SetOrganisationScopeAsync(_organisationId);
        var read = new List<int>();
        // Each notice records the average delivery time as it reads at that moment, and only the
        // last reading is asserted.
        manager.OnSettingsChanged += () => read.Add(manager.GetStoreSetting<int>("order_averagedeliverytime"));

        // Switching to the store loads that store's settings, where Answer holds 35.
        await manager.SetStoreScopeAsync(_storeId);

        Assert.Equal(35, read.Last());
    }

    /// <summary>
    /// A profile rename the server can't take fails the save, and the printer chosen for the
    /// profile before it is saved under that profile.
    /// </summary>
    [Fact]
    public async Task AProfileSaveThatTheServerRefusesFailsAfterSavingTheEarlierPrinterChoice()
    {
        await Services.GetRequiredService<IClientSettingsManager>().SetOrganisationScopeAsync(_organisationId);
        // This profile is loaded with no printer and then given one, which marks it as modified.
        // The other profile is renamed.
        var counter = new ProfileSettings { StoreId = _storeId, ProfileId = _profileId, ProfileName = "Counter", SelectedCustomerPrinterId = null };
        counter.SelectedCustomerPrinterId = Guid.NewGuid();
        var bar = new ProfileSettings { StoreId = _storeId, ProfileId = Guid.NewGuid(), ProfileName = "Bar" };
        bar.ProfileName = "Bar two";

        // The other profile's id isn't _profileId, so a GET of its profile under the store is
        // answered 404. The counter's settings PUT, which Answer meets with an empty list, must
        // have gone out all the same.
        await Assert.ThrowsAnyAsync<Exception>(() =>
            Services.GetRequiredService<IProfileSettingsService>().SaveProfileSettings(_organisationId, _storeId, [counter, bar]));
        Assert.Contains($"PUT /api/profiles/{_profileId}/settings", _requests);
    }

    /// <summary>
    /// A new profile whose save fails after it was created is not created again by the next save:
    /// the page reloads the profiles the server holds.
    /// </summary>
    [Fact]
    public void SavingAgainAfterAFailedSaveDoesNotCreateTheNewProfileTwice()
    {
        // Button and placeholder texts are looked up through the localizer, so the selectors
        // follow the resource strings.
        var L = Services.GetRequiredService<IStringLocalizer<Global>>();
        var page = RenderPage<Settings>();
        page.WaitForAssertion(() => page.Find($"input[placeholder='{L["DalleRio.Web.Components.Store.Settings.Profiles.AddNewProfilePlaceholder"]}']").Change("Bar"), TimeSpan.FromSeconds(10));
        // The wait repeats until exactly one enabled button carries the add label, and then clicks
        // it.
        page.WaitForAssertion(() => page.FindAll("button:not([disabled])").Single(b => b.TextContent.Trim() == L["DalleRio.Web.Components.Store.Settings.Profiles.AddNewProfile"]).Click());

        // The test saves twice in a row, and after each save the wait requires one more GET of the
        // profile list than before.
        foreach (var save in new[] { 1, 2 })
        {
            page.FindAll("button").Last(b => b.TextContent.Trim() == L["Save"]).Click();
            // One GET of the profile list comes from the first load, so after save n the count is
            // n + 1: 2 after the first save and 3 after the second.
            page.WaitForAssertion(() => Assert.Equal(save, _requests.Count(r => r == $"GET /api/stores/{_storeId}/profiles") - 1), TimeSpan.FromSeconds(10));
        }

        // The second save must not post the profile again.
        Assert.Single(_requests, $"POST /api/stores/{_storeId}/profiles");
    }

    /// <summary>
    /// Nothing needs setting up beyond the constructor.
    /// </summary>
    public Task InitializeAsync() => Task.CompletedTask;

    /// <summary>
    /// xUnit's DisposeAsync returns Task, while the bUnit context's returns ValueTask, so the
    /// implementation is explicit and uses AsTask.
    /// </summary>
    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();

    private class CmcomSettings : Settings
    {
        /// <summary>
        /// Exposes the page's protected link validator to the test.
        /// </summary>
        public string Validate(string link) => ValidateCMcomLink(link);
    }

    private class SmsSettings : Settings
    {
        /// <summary>
        /// ToList runs the validator at once, against the model as it stands at the call.
        /// </summary>
        public IEnumerable<string> Validate(string name) => ValidateSmsSenderName(name).ToList();
    }

    /// <summary>
    /// MudPopoverProvider and MudDialogProvider give the page's popovers and dialogs a place to
    /// render, and MudErrorHandler wraps the dialog provider and the page. The page gets the test's
    /// organisation and store ids.
    /// </summary>
    private IRenderedComponent<IComponent> RenderPage<TPage>() where TPage : SettingsBase => Render(builder =>
    {
        builder.OpenComponent<MudPopoverProvider>(0);
        builder.CloseComponent();
        builder.OpenComponent<MudErrorHandler>(1);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(inner =>
        {
            inner.OpenComponent<MudDialogProvider>(3);
            inner.CloseComponent();
            inner.OpenComponent<TPage>(4);
            inner.AddAttribute(5, nameof(SettingsBase.OrganisationId), _organisationId);
            inner.AddAttribute(6, nameof(SettingsBase.StoreId), _storeId);
            inner.CloseComponent();
        }));
        builder.CloseComponent();
    });

    /// <summary>
    /// The organisation's Web API, a store with one product line, an average delivery time of 35
    /// stored and one profile; another profile, and a new profile's settings, aren't found, and any other
    /// list is empty.
    /// </summary>
    private string? Answer(HttpMethod method, string path) => path switch
    {
        _ when method == HttpMethod.Put && path.EndsWith("/settings") => "[]",
        _ when method != HttpMethod.Get => "{}",
        _ when path == $"/api/stores/{_storeId}/profiles/{_profileId}" => $$"""{"id":"{{_profileId}}","storeId":"{{_storeId}}","name":"Counter"}""",
        _ when path.StartsWith($"/api/stores/{_storeId}/profiles/") => null,
        _ when path == $"/api/profiles/{Guid.Empty}/settings" => null,
        _ when path == $"/api/organisations/{_organisationId}" => $$"""{"apiUri":"http://api.test/","organisation":{"id":"{{_organisationId}}"} }""",
        _ when path == $"/api/stores/{_storeId}" => $$"""{"id":"{{_storeId}}","operationState":2,"isoCountryField":"NL","operationStateMetaData":"{}"}""",
        _ when path == $"/api/stores/{_storeId}/employees/store-owner" => "{}",
        _ when path == $"/api/stores/{_storeId}/product-lines" => $$"""[{"id":"{{Guid.NewGuid()}}","name":"Bistro","active":false}]""",
        _ when path == $"/api/stores/{_storeId}/settings" => $$"""[{"id":"{{Guid.NewGuid()}}","key":"order_averagedeliverytime","int":35}]""",
        _ => "[]"
    };

    /// <summary>
    /// Records each request before answering it, so _requests also shows requests that got 404.
    /// </summary>
    private class Server(SettingsTests tests) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            tests._requests.Add($"{request.Method} {request.RequestUri!.AbsolutePath}");
            var answer = tests.Answer(request.Method, request.RequestUri!.AbsolutePath);
            // A null answer becomes a 404 with an empty body, and the content type is JSON either
            // way.
            return Task.FromResult(new HttpResponseMessage(answer == null ? HttpStatusCode.NotFound : HttpStatusCode.OK)
            {
                Content = new StringContent(answer ?? "", Encoding.UTF8, "application/json")
            });
        }
    }
}
