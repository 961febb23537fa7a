/*
 * Checks that cancelling an order returns it with the typed reason added to its comment. The test
 * builds its own bUnit context instead of using PagesContext. It registers the web client
 * services, an in-memory configuration holding the API and identity URLs, and organisation
 * options. It also swaps the primary handler of every factory-made HttpClient for one that answers
 * 404. The test opens the cancel dialog, checks that Continue is disabled until a reason is typed,
 * then types one, clicks and reads the dialog's result. IAsyncLifetime hooks the context's
 * asynchronous disposal into xUnit.
 */
using System.Net;
using Bunit;
using DalleRio.Application.Localization.LanguageResources;
using DalleRio.Web.Client;
using DalleRio.Web.Client.Pages.Order.OrderDetail;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views.Orders;
using DalleRio.Web.Domain.Options;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class OrderPagesTests : BunitContext, IAsyncLifetime
{
    public OrderPagesTests()
    {
        // Loose mode makes JS calls with no setup return defaults instead of throwing.
        JSInterop.Mode = JSRuntimeMode.Loose;
        Services.AddWebClient();
        Services.AddSingleton<IConfiguration>(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["WebApiUrl"] = "http://api.test/", ["IdentityUrl"] = "http://identity.test/"
        }).Build());
        Services.AddSingleton(new RemoteOrganisationOptions { OrganisationId = Guid.NewGuid() });
        // The servers answer every call with "not found".
        Services.ConfigureAll<HttpClientFactoryOptions>(options => options.HttpMessageHandlerBuilderActions.Add(builder =>
            builder.PrimaryHandler = new NotFoundHandler()));
    }

    [Fact]
    public async Task CancelGivesBackTheOrderWithTheReasonAddedToItsComment()
    {
        // MudBlazor's popover and dialog providers must be rendered so that dialogs shown through
        // IDialogService have a host.
        var provider = Render(builder =>
        {
            builder.OpenComponent<MudPopoverProvider>(0);
            builder.CloseComponent();
            builder.OpenComponent<MudDialogProvider>(1);
            builder.CloseComponent();
        });
        var externalOrder = new ExternalOrderViewModel
        {
            Order = new OrderViewModel { Comment = "Ring twice", Amount = 12.50m },
            Customer = new Customer { Name = "Jan" }
        };
        // The reference is kept so that its Result can be awaited after Continue is clicked.
        IDialogReference dialog = null;
        await provider.InvokeAsync(async () => dialog = await Services.GetRequiredService<IDialogService>().ShowAsync<OrderCancelDialog>("",
            new DialogParameters { { nameof(OrderCancelDialog.ExternalOrder), externalOrder } }));

        // The button is found by its localized text, so the test follows the resource rather than
        // a hard-coded label.
        var continueText = Services.GetRequiredService<IStringLocalizer<Global>>()["DalleRio.Web.Client.Pages.OrderDetail.OrderCancelDialog.Continue"].Value;
        Assert.True(provider.FindAll("button").Single(b => b.TextContent.Contains(continueText)).HasAttribute("disabled"));

        // Input raises the input event on the first input in the markup, which enables Continue.
        provider.Find("input").Input("Out of stock");
        provider.FindAll("button").Single(b => b.TextContent.Contains(continueText)).Click();

        var result = await dialog.Result;
        // The reason is appended after a space, in parentheses: "Ring twice" plus "Out of stock"
        // gives "Ring twice (Out of stock)".
        Assert.Equal("Ring twice (Out of stock)", ((ExternalOrderViewModel)result.Data).Order.Comment);
    }

    private class NotFoundHandler : HttpMessageHandler
    {
        /// <summary>
        /// Every request gets status 404 with no content.
        /// </summary>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            Task.FromResult(new HttpResponseMessage(HttpStatusCode.NotFound));
    }

    public Task InitializeAsync() => Task.CompletedTask;

    /// <summary>
    /// BunitContext's DisposeAsync returns a ValueTask, so it is turned into a Task for xUnit's
    /// interface.
    /// </summary>
    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();
}
