/*
 * Covers two parts of the kitchen module. The kitchen screen, rendered for a user holding the
 * kitchen claim, must show an order from Answer's kitchen-orders endpoint by its ticket number and
 * product. The screen setup dialog, once saved, must give back the row and column counts it was
 * opened with.
 */
using System.Security.Claims;
using Bunit;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Identity;
using DalleRio.Web.Client.Pages.Kitchen;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class KitchenPagesTests : PagesContext
{
    /// <summary>
    /// The kitchen screen shows the store's kitchen orders as cards, each with its ticket number and
    /// products.
    /// </summary>
    [Fact]
    public void TheKitchenScreenShowsTheStoresOrders()
    {
        // A hub address is put in configuration before the page is rendered.
        Services.GetRequiredService<IConfiguration>()["SignalRHubUrl"] = "http://hub.test/hubs/notifications";
        Services.GetRequiredService<DalleRioAuthenticationService>().SignIn(
        [
            new Claim(ApplicationClaimsPrincipal.UserIdClaimType, Guid.NewGuid().ToString()),
            new Claim(ApplicationClaims.Modules.Kitchen.Type, ApplicationClaims.Modules.Kitchen.Value)
        ]);
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Kitchen>(0);
            builder.CloseComponent();
        });

        // "#42" comes from the fake order's displayTicketNumber of 42.
        provider.WaitForAssertion(() => Assert.Contains("#42", provider.Markup));
        Assert.Contains("Margherita", provider.Markup);
        // the order types select names every sales area type by its text, DELIVERY too
        Assert.DoesNotContain("SalesAreaTypes.", provider.Markup);
    }

    /// <summary>
    /// The store endpoint returns an empty object, and the kitchen-orders endpoint returns a single
    /// order with one line. Any other path gets null.
    /// </summary>
    protected override string Answer(HttpMethod method, string path, string body) =>
        path == $"/api/stores/{StoreId}" ? "{}"
        : path == $"/api/stores/{StoreId}/orders/external/kitchen-orders"
            ? $$"""
              [{"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","status":8,"salesAreaType":2,"displayTicketNumber":42,
                "customerName":"Ann","orderLines":[{"id":"{{Guid.NewGuid()}}","publicId":"p1","name":"Margherita","quantity":1}]}]
              """
            : null;

    [Fact]
    public async Task ScreenSetupGivesBackTheColumnCountItWasOpenedWith()
    {
        var provider = RenderWithDialogs();
        var dialogService = Services.GetRequiredService<IDialogService>();
        // The reference is filled inside InvokeAsync, so the dialog opens on the renderer's
        // dispatcher; its Result is awaited later.
        IDialogReference dialog = null;
        await provider.InvokeAsync(async () => dialog = await dialogService.ShowAsync<ScreenSetupDialog>("",
            new DialogParameters { { nameof(ScreenSetupDialog.ScreenSetup), new ScreenSetupDialogModel { RowCount = 2, ColmnCount = 3 } } }));

        Click(provider, L["DalleRio.Web.Client.Kitchen.ScreenSetupDialog.SaveButton"]);

        // Result completes once Save closes the dialog, and its Data carries the model back with 3
        // columns and 2 rows unchanged.
        var result = await dialog.Result;
        Assert.Equal(3, ((ScreenSetupDialogModel)result.Data).ColmnCount);
        Assert.Equal(2, ((ScreenSetupDialogModel)result.Data).RowCount);
    }
}
