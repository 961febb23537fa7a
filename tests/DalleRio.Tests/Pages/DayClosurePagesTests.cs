using System.Net;
using System.Security.Claims;
using System.Text;
using System.Text.Json;
using Bunit;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Identity;
using DalleRio.Application.Localization.LanguageResources;
using DalleRio.Web.Client;
using DalleRio.Web.Client.Pages.DayClosure;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Options;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using DalleRio.Application.Client.Components.Mud.Errors;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class DayClosurePagesTests : BunitContext, IAsyncLifetime
{
    private readonly Guid _storeId = Guid.NewGuid();
    private readonly List<JsonElement> _created = new();

    public DayClosurePagesTests()
    {
        JSInterop.Mode = JSRuntimeMode.Loose;
        var userId = Guid.NewGuid();
        JSInterop.Setup<string>("localStorage.getItem", _ => true).SetResult($$"""{"SelectedStoreId":"{{_storeId}}"}""");
        Services.AddSingleton<IConfiguration>(new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["WebApiUrl"] = "http://api.test/" }).Build());
        Services.AddWebClient();
        Services.AddSingleton(new RemoteOrganisationOptions { OrganisationId = Guid.NewGuid() });
        Services.AddHttpClient("WebApiClient").ConfigurePrimaryHttpMessageHandler(() => new WebApi(this));
        Services.GetRequiredService<DalleRioAuthenticationService>()
            .SignIn([new Claim(ApplicationClaimsPrincipal.UserIdClaimType, userId.ToString())]);
    }

    /// <summary>
    /// Start 200 and orders cash 1000 make 1200 in the register; counting 1230 and keeping it there
    /// books the 30 counted too many as a difference.
    /// </summary>
    [Fact]
    public async Task CountingCashBooksTheDifferenceWithTheCalculatedAmount()
    {
        var provider = Render(builder =>
        {
            builder.OpenComponent<MudPopoverProvider>(0);
            builder.CloseComponent();
            builder.OpenComponent<MudErrorHandler>(1);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudDialogProvider>(3);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        });
        var dialogService = Services.GetRequiredService<IDialogService>();
        var l = Services.GetRequiredService<IStringLocalizer<Global>>();
        await provider.InvokeAsync(() => dialogService.ShowAsync<CashStatementDialog>("",
            new DialogParameters { { nameof(CashStatementDialog.OrdersCashAmount), 1000m } }));

        provider.WaitForAssertion(() => Assert.Single(_created));
        Click(provider, l["DalleRio.Web.Client.DayClosure.CashStatementDialog.Numpad"]);
        foreach (var key in new[] { "1", "2", "3", "0", "Ok" })
        {
            Click(provider, key);
        }
        Click(provider, l["DalleRio.Web.Client.DayClosure.CashStatementDialog.Confirm"]);
        Click(provider, l["No"]);
        Click(provider, l["DalleRio.Web.Client.DayClosure.CashStatementDialog.KeepInRegister"]);

        provider.WaitForAssertion(() => Assert.Equal(2, _created.Count));
        Assert.Equal((int)DayClosureCashStatementLedgerTypes.CalculatedRevenue, _created[0].GetProperty("ledgerType").GetInt32());
        Assert.Equal((int)DayClosureCashStatementLedgerTypes.Difference, _created[1].GetProperty("ledgerType").GetInt32());
        Assert.Equal(30m, _created[1].GetProperty("amountIncTax").GetDecimal());
    }

    private static void Click(IRenderedComponent<Microsoft.AspNetCore.Components.IComponent> provider, string text) =>
        provider.WaitForAssertion(() => provider.FindAll("button").Last(b => b.TextContent.Trim() == text).Click());

    public Task InitializeAsync() => Task.CompletedTask;

    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();

    /// <summary>
    /// Answers in place of the Web API: the store's open statements hold a start amount of 200,
    /// a created statement comes back as it was sent, and anything else is empty.
    /// </summary>
    private class WebApi(DayClosurePagesTests test) : HttpMessageHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var path = request.RequestUri!.AbsolutePath;
            var body = request.Method == HttpMethod.Get ? "[]" : "{}";
            if (path.EndsWith("/day-closures/cash-statements") && request.Method == HttpMethod.Get)
            {
                body = $$"""[{"id":"{{Guid.NewGuid()}}","storeId":"{{test._storeId}}","type":0,"ledgerType":{{(int)DayClosureCashStatementLedgerTypes.StartingAmount}},"amountIncTax":200}]""";
            }
            else if (path.EndsWith("/day-closures/cash-statements") && request.Method == HttpMethod.Post)
            {
                body = await request.Content!.ReadAsStringAsync(cancellationToken);
                lock (test._created)
                {
                    test._created.Add(JsonDocument.Parse(body).RootElement.Clone());
                }
            }
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(body, Encoding.UTF8, "application/json") };
        }
    }
}
