/*
 * Sets up each page test with the program's own service registrations, a signed-in user and a
 * store id that the fake browser storage reports as selected. Every HTTP client the program
 * resolves gets a WebApi handler. That handler asks the derived class's Answer for a body, falls
 * back to defaults, and turns requests to a path given to RefuseRequestsTo into server errors.
 * RenderWithDialogs wraps content in the providers the pages need for dialogs and popovers. Click
 * finds a button by its localized text once that button renders.
 */
using System.Net;
using System.Security.Claims;
using System.Text;
using Bunit;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Common.Options;
using DalleRio.Application.Common.Options.BunnyCdnOptions;
using DalleRio.Application.Identity;
using DalleRio.Identity.Clients;
using DalleRio.Identity.Registry;
using DalleRio.Application.Localization.LanguageResources;
using DalleRio.Web.Client;
using DalleRio.Web.Components.Clients.StaticDataProviderApiClient;
using DalleRio.Web.Domain.Options;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Tests.Pages;

/// <summary>
/// The program's registrations with a signed-in user whose selected store is StoreId; the Web API
/// is answered by Answer.
/// </summary>
public abstract class PagesContext : BunitContext, IAsyncLifetime
{
    /// <summary>
    /// Fresh for each test, since xUnit builds a new instance per test; derived Answers match
    /// request paths against it.
    /// </summary>
    protected Guid StoreId { get; } = Guid.NewGuid();

    protected PagesContext()
    {
        // Loose mode lets script calls that have no setup return default values instead of failing
        // the render.
        JSInterop.Mode = JSRuntimeMode.Loose;
        // Every getItem key gets the same stored data, naming StoreId as the selected store.
        JSInterop.Setup<string>("localStorage.getItem", _ => true).SetResult($$"""{"SelectedStoreId":"{{StoreId}}"}""");
        // All service addresses point at test hosts; only the request path reaches Answer, so the
        // host makes no difference to the reply.
        Services.AddSingleton<IConfiguration>(new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["WebApiUrl"] = "http://api.test/", ["StaticDataProviderUrl"] = "http://api.test/", ["IdentityUrl"] = "http://identity.test/", ["SignalRHubUrl"] = "http://hub.test/hubs/notifications" }).Build());
        Services.AddWebClient();
        Services.AddSingleton(new RemoteOrganisationOptions { OrganisationId = Guid.NewGuid() });
        Services.AddSingleton(new BunnyCdnUrlsOptions { PublicBaseUrl = "http://cdn.test/" });
        Services.AddSingleton(new EnvironmentOptions { Domain = "app.test" });
        Services.AddSingleton(new RemoteProviderConnectorOptions { Url = "http://api.test/" });
        Services.AddSingleton(new SSCApiOptions { ApiUrl = "http://api.test/" });
        Services.AddSingleton(new RemotePaymentsApiOptions { ApiUrl = "http://api.test/" });
        Services.AddSingleton(new MapRouterOptions { ApiUrl = "http://router.test/route/", UrlParameters = "" });
        // Each named client and the plain scoped HttpClient gets its own WebApi handler, so
        // requests from any of them reach Answer.
        Services.AddHttpClient("WebApiClient").ConfigurePrimaryHttpMessageHandler(() => new WebApi(this));
        Services.AddHttpClient(nameof(IOrganisationEnvironmentRegistry)).ConfigurePrimaryHttpMessageHandler(() => new WebApi(this));
        Services.AddHttpClient(nameof(IIdentityApiClient)).ConfigurePrimaryHttpMessageHandler(() => new WebApi(this));
        Services.AddHttpClient(nameof(IStaticDataProviderApiClient)).ConfigurePrimaryHttpMessageHandler(() => new WebApi(this));
        Services.AddScoped(_ => new HttpClient(new WebApi(this)));
        // Resolving a service builds bUnit's provider, after which no more registrations can be
        // added, so signing in must come after all of them.
        Services.GetRequiredService<DalleRioAuthenticationService>()
            .SignIn([new Claim(ApplicationClaimsPrincipal.UserIdClaimType, Guid.NewGuid().ToString()), new Claim(ApplicationClaimsPrincipal.UserNameClaimType, "manager@dallerio.test")]);
    }

    /// <summary>
    /// Tests look up button texts through this, so they match the localized text the components
    /// render.
    /// </summary>
    protected IStringLocalizer<Global> L => Services.GetRequiredService<IStringLocalizer<Global>>();

    /// <summary>
    /// The answer's body to a request (Web API and identity server alike); null answers the
    /// organisation's registry entry with the Web API's address, another get with [] and anything
    /// else with {}.
    /// </summary>
    protected abstract string Answer(HttpMethod method, string path, string body);

    /// <summary>
    /// The dialog and popover providers inside the error handler, as the program's layout holds them.
    /// </summary>
    protected IRenderedComponent<IComponent> RenderWithDialogs(RenderFragment content = null) => Render(builder =>
    {
        // The popover provider sits outside the error handler and the dialog provider inside it,
        // before the content.
        builder.OpenComponent<MudPopoverProvider>(0);
        builder.CloseComponent();
        builder.OpenComponent<MudErrorHandler>(1);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(inner =>
        {
            inner.OpenComponent<MudDialogProvider>(3);
            inner.CloseComponent();
            inner.AddContent(4, content);
        }));
        builder.CloseComponent();
    });

    /// <summary>
    /// Requests whose path ends so are answered with a server error from now on.
    /// </summary>
    protected void RefuseRequestsTo(string pathEnd) => _refusedPathEnd = pathEnd;

    /// <summary>
    /// Null until RefuseRequestsTo is called; after that, the refusal holds for the rest of the
    /// test.
    /// </summary>
    private string _refusedPathEnd;

    /// <summary>
    /// Last throws while no button with that text exists, so the wait retries until one renders or
    /// times out; when several match, the last one in document order is clicked.
    /// </summary>
    protected static void Click(IRenderedComponent<IComponent> provider, string text) =>
        provider.WaitForAssertion(() => provider.FindAll("button").Last(b => b.TextContent.Trim() == text).Click());

    public Task InitializeAsync() => Task.CompletedTask;

    /// <summary>
    /// BunitContext's DisposeAsync returns a ValueTask, which is adapted here to the Task that
    /// xUnit expects.
    /// </summary>
    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();

    private class WebApi(PagesContext context) : HttpMessageHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // A request with no content passes a null body to Answer.
            var body = request.Content is null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
            // AbsolutePath leaves out the host and the query, so Answer matches on the path alone.
            var path = request.RequestUri!.AbsolutePath;
            // An exception thrown by Answer is not caught here and surfaces to the client's
            // caller; a GET of an unknown path that Answer leaves null gets [].
            var answer = context.Answer(request.Method, path, body)
                         ?? (path.StartsWith("/api/organisations/") ? """{"apiUri":"http://api.test/"}"""
                             : request.Method == HttpMethod.Get ? "[]" : "{}");
            // A refused path still carries the chosen body, only with status 500; matching is by
            // suffix, so refusing "/orders" also refuses "/a/orders" and "/b/orders".
            var status = context._refusedPathEnd is not null && path.EndsWith(context._refusedPathEnd) ? HttpStatusCode.InternalServerError : HttpStatusCode.OK;
            return new HttpResponseMessage(status) { Content = new StringContent(answer, Encoding.UTF8, "application/json") };
        }
    }
}

/// <summary>
/// The program's default culture is the process's: the tests that set it run alone.
/// </summary>
[CollectionDefinition(nameof(DefaultCulture), DisableParallelization = true)]
public class DefaultCulture;
