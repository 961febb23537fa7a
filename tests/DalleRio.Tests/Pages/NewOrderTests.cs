using System.Security.Claims;
using System.Text.Json;
using System.Text.Json.Nodes;
using Bunit;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Client.Components.Menus;
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Identity;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Flat;
using DalleRio.Web.Client.Pages.Order.NewOrder;
using DalleRio.Web.Client.Pages.Order.Payment;
using DalleRio.Web.Components.Settings;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Orders;
using DalleRio.Web.Domain.Options;
using DalleRio.Web.Domain.Settings.Store;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class NewOrderTests : PagesContext
{
    private readonly Guid _orderId = Guid.NewGuid();
    private readonly Guid _productLineId = Guid.NewGuid();
    private readonly Guid _menuId = Guid.NewGuid();
    private readonly Guid _deliveryAreaId = Guid.NewGuid();
    private readonly List<JsonElement> _createdPayments = new();
    private readonly List<string> _sent = new();

    public NewOrderTests()
    {
        // The hub's address, as wwwroot/appsettings.json gives it: the new-order page's customer-screen
        // publisher builds its connection from it.
        Services.GetRequiredService<IConfiguration>()["SignalRHubUrl"] = "http://hub.test/hubs/notifications";
    }

    /// <summary>
    /// The save button stays disabled while the basket is empty, and again once clearing the input empties it. Two
    /// clicks on a pizza of 10 in the menu make one line of two; on a delivery the 2.50 fee is added until the basket
    /// reaches the free-delivery threshold of 25.
    /// </summary>
    [Fact]
    public async Task TheDeliveryFeeIsDroppedOnceTheBasketReachesTheFreeDeliveryThreshold()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<NewOrder>(0);
            builder.CloseComponent();
        });
        var page = provider.FindComponent<NewOrder>();
        provider.WaitForAssertion(() => Assert.NotEmpty(provider.FindAll("button").Where(b => b.TextContent.Trim() == "Bezorgen")));
        page.Instance.DeliveryFeeModel = new DeliveryFeeModel { DeliveryFee = 2.50m, FreeDeliveryThreshold = 25m };
        var culture = Services.GetRequiredService<IStoreSettingsCollection>().StoreSettings.CurrentCultureInfo;

        var save = () => provider.FindAll("button").Single(b => b.TextContent.Trim() == L["DalleRio.Web.Client.Pages.Order.NewOrder.SaveOrder"]);
        Assert.True(save().HasAttribute("disabled"));

        var menus = provider.FindComponent<Menus>().Instance;
        await page.InvokeAsync(() => menus.OnProductClicked.InvokeAsync(Product("Pizza", 10m)));
        await page.InvokeAsync(() => menus.OnProductClicked.InvokeAsync(Product("Pizza", 10m)));
        Assert.Equal(2, Assert.Single(page.Instance.ShoppingCarts).Quantity);
        Assert.False(save().HasAttribute("disabled"));
        Assert.Equal(22.50m.Currency(culture), page.Find(".pr-6").TextContent.Trim());

        await page.InvokeAsync(() => menus.OnProductClicked.InvokeAsync(Product("Salad", 5m)));
        Assert.Equal(25m.Currency(culture), page.Find(".pr-6").TextContent.Trim());

        Click(provider, L["DalleRio.Web.Client.Pages.Order.NewOrder.ClearInput"]);
        provider.WaitForAssertion(() => Assert.True(save().HasAttribute("disabled")));
    }

    /// <summary>
    /// 15% off a pizza of 9.95 is 1.49; a second pizza makes the basket 19.90, and the discount follows
    /// it as 2.98, rounded to cents as the discount dialog gives it (not 2.985, nor the old 1.49).
    /// </summary>
    [Fact]
    public async Task APercentageDiscountFollowsAQuantityChangeRoundedToCents()
    {
        Services.GetRequiredService<DalleRioAuthenticationService>().SignIn(
        [
            new Claim(ApplicationClaimsPrincipal.UserIdClaimType, Guid.NewGuid().ToString()),
            new Claim(ApplicationClaimsPrincipal.RoleClaimType, "StoreAdmin"),
            new Claim(ApplicationClaims.Finance.Overrule.DiscountSettings.Type, ApplicationClaims.Finance.Overrule.DiscountSettings.Value)
        ]);
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<NewOrder>(0);
            builder.CloseComponent();
        });
        var page = provider.FindComponent<NewOrder>();
        provider.WaitForAssertion(() => Assert.Contains(provider.FindAll("button"), b => b.TextContent.Trim() == "Bezorgen"));
        var culture = Services.GetRequiredService<IStoreSettingsCollection>().StoreSettings.CurrentCultureInfo;
        var menus = provider.FindComponent<Menus>().Instance;
        await page.InvokeAsync(() => menus.OnProductClicked.InvokeAsync(Product("Pizza", 9.95m)));

        Click(provider, L["DalleRio.Web.Client.Pages.Order.NewOrder.Discount"]);
        Click(provider, "1");
        Click(provider, "5");
        Click(provider, L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Percentage"]);
        Click(provider, L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Continue"]);
        provider.WaitForAssertion(() => Assert.Contains("- " + 1.49m.Currency(culture), page.Markup));

        await page.InvokeAsync(() => menus.OnProductClicked.InvokeAsync(Product("Pizza", 9.95m)));
        Assert.Contains("- " + 2.98m.Currency(culture), page.Markup);
    }

    /// <summary>
    /// A pizza with a menu discount of 1 and no choices still opens the discount dialog.
    /// </summary>
    [Fact]
    public async Task TheDiscountDialogOpensForAProductDiscountWithoutChoices()
    {
        Services.GetRequiredService<DalleRioAuthenticationService>().SignIn(
        [
            new Claim(ApplicationClaimsPrincipal.UserIdClaimType, Guid.NewGuid().ToString()),
            new Claim(ApplicationClaimsPrincipal.RoleClaimType, "StoreAdmin"),
            new Claim(ApplicationClaims.Finance.Overrule.DiscountSettings.Type, ApplicationClaims.Finance.Overrule.DiscountSettings.Value)
        ]);
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<NewOrder>(0);
            builder.CloseComponent();
        });
        var page = provider.FindComponent<NewOrder>();
        provider.WaitForAssertion(() => Assert.Contains(provider.FindAll("button"), b => b.TextContent.Trim() == "Bezorgen"));
        var pizza = Product("Pizza", 10m);
        pizza.ChoiseProduct.Product.Discounts = [new FlatItemDiscount { Discount = 1m }];
        await page.InvokeAsync(() => provider.FindComponent<Menus>().Instance.OnProductClicked.InvokeAsync(pizza));

        Click(provider, L["DalleRio.Web.Client.Pages.Order.NewOrder.Discount"]);
        provider.WaitForAssertion(() => Assert.Contains(provider.FindAll("button"),
            b => b.TextContent.Trim() == L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Continue"]));
    }

    /// <summary>
    /// With a tablet on the counter, staff who cancel the card scan and then decline to push the transaction
    /// again are shown no Piggy success message.
    /// </summary>
    [Fact]
    public async Task DecliningThePiggyRetryAfterACancelledScanShowsNoSuccess()
    {
        _storeSettings = """[{"key":"piggy_placeatabletonthecounter","bool":true}]""";
        var settings = Services.GetRequiredService<IClientSettingsManager>();
        await settings.SetOrganisationScopeAsync(Services.GetRequiredService<RemoteOrganisationOptions>().OrganisationId);
        await settings.SetStoreScopeAsync(StoreId);
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<NewOrder>(0);
            builder.CloseComponent();
        });
        var page = provider.FindComponent<NewOrder>();
        provider.WaitForAssertion(() => Assert.Contains(provider.FindAll("button"), b => b.TextContent.Trim() == "Bezorgen"));
        Task piggy = null;
        await page.InvokeAsync(() => { piggy = page.Instance.SendPiggyProcess(new ExternalOrderViewModel { OrderId = _orderId, Order = new OrderViewModel { Amount = 20m } }); });

        foreach (var (message, answer) in new[] { ("ShowIpadCamera", "Yes"), ("ScanningCard", "No"), ("Retry", "No") })
        {
            provider.WaitForAssertion(() => Assert.Contains(L[$"DalleRio.Web.Client.Pages.Order.Piggy.{message}.Dialog.Message"].Value, provider.Markup));
            Click(provider, L[answer]);
        }

        await piggy.WaitAsync(TimeSpan.FromSeconds(5));
        Assert.DoesNotContain(Services.GetRequiredService<ISnackbar>().ShownSnackbars, s => s.Severity == Severity.Success);
    }

    private readonly Dictionary<string, FlatProduct> _products = new();

    private ProductSelectedEventArguments Product(string name, decimal price)
    {
        if (!_products.TryGetValue(name, out var product))
        {
            _products[name] = product = new FlatProduct { Id = Guid.NewGuid(), Name = name, Price = price };
        }
        return new ProductSelectedEventArguments
        {
            ProductGroup = new FlatProductGroup { Id = Guid.NewGuid(), Name = "Menu", Products = [product] },
            ChoiseProduct = new ProductChoiceModel { Product = product }
        };
    }

    /// <summary>
    /// 30 on invoice and 70 in cash on an order of 80 at the pick-up counter: the cash opens the drawer,
    /// both payments are saved, and the 20 paid too much goes back as a change row on the last payment.
    /// </summary>
    [Fact]
    public async Task PayingMoreThanTheOrderSavesTheChangeOnTheLastPayment()
    {
        var (provider, dialog) = await OpenPaymentAsync(SalesAreaTypes.PickUp, 80m);

        Type(provider, "3", "0");
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Invoice"]);
        Type(provider, "7", "0");
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Cash"]);
        provider.WaitForAssertion(() => Assert.Single(_sent, p => p.Contains("/open-cash-drawer")));
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Continue"]);

        await dialog;
        Assert.Equal(new[] { (PaymentTypes.Invoice, 30m), (PaymentTypes.Cash, 70m), (PaymentTypes.Return, -20m) },
            _createdPayments.Select(p => ((PaymentTypes)p.GetProperty("type").GetInt32(), p.GetProperty("value").GetDecimal())));
        Assert.Equal(_createdPayments[1].GetProperty("id").GetGuid(), _createdPayments[2].GetProperty("parentId").GetGuid());
    }

    /// <summary>
    /// An empty entry pays what is still open: 25.50 after 20 on invoice on 45.50; a delivery opens no drawer.
    /// </summary>
    [Fact]
    public async Task AnEmptyEntryPaysWhatIsStillOpen()
    {
        var (provider, dialog) = await OpenPaymentAsync(SalesAreaTypes.Delivery, 45.50m);

        Type(provider, "2", "0");
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Invoice"]);
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Cash"]);
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Continue"]);

        await dialog;
        Assert.Equal(new[] { 20m, 25.50m }, _createdPayments.Select(p => p.GetProperty("value").GetDecimal()));
        Assert.DoesNotContain(_sent, p => p.Contains("/open-cash-drawer"));
    }

    /// <summary>
    /// A Piggy gift card with nothing left on it can't be used: on an order of 20 at the counter it is
    /// neither charged nor saved as a gift card payment of the 20 still open.
    /// </summary>
    [Fact]
    public async Task AnEmptyPiggyGiftCardPaysNothing()
    {
        _storeSettings = """[{"key":"store_giftcardprovider","string":"Piggy"}]""";
        var settings = Services.GetRequiredService<IClientSettingsManager>();
        await settings.SetOrganisationScopeAsync(Services.GetRequiredService<RemoteOrganisationOptions>().OrganisationId);
        await settings.SetStoreScopeAsync(StoreId);
        var (provider, dialog) = await OpenPaymentAsync(SalesAreaTypes.PickUp, 20m);

        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.NewOrderPayment.Giftcard"]);
        provider.WaitForAssertion(() => provider.Find("input").Input("PIG-1"));
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Check.Button.Text"]);
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.GiftCard.UseGiftCard.Button.Text"]);
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Continue"]);

        await dialog;
        Assert.Empty(_createdPayments);
        Assert.DoesNotContain(_sent, p => p.EndsWith("/piggy/gift-card/create-transaction"));
    }

    private string _storeSettings;

    private async Task<(IRenderedComponent<IComponent>, Task<DialogResult>)> OpenPaymentAsync(SalesAreaTypes salesAreaType, decimal total)
    {
        var provider = RenderWithDialogs();
        var errorHandler = provider.FindComponent<MudErrorHandler>().Instance;
        Task<DialogResult> dialog = null;
        await provider.InvokeAsync(() => { dialog = PaymentBase.ShowDialogAsync(Services.GetRequiredService<IDialogService>(), _orderId, "12", salesAreaType, total, errorHandler); });
        return (provider, dialog);
    }

    private static void Type(IRenderedComponent<IComponent> provider, params string[] keys)
    {
        foreach (var key in keys)
        {
            Click(provider, key);
        }
    }

    /// <summary>
    /// The store sells through POS from one menu whose only sales area is a delivery. The order has no payments yet; a created payment comes back with an id. The store's settings are the test's, the Piggy gift card
    /// PIG-1 is empty and a Piggy charge or tablet transaction goes through. Every other call that changes something is noted.
    /// </summary>
    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (method == HttpMethod.Get)
        {
            return path switch
            {
                "/api/sales-channels" => $$"""[{"id":"{{Guid.NewGuid()}}","clientIdentifier":{{SalesChannel.POSClientIdentifier}},"name":"POS"}]""",
                _ when path == $"/api/stores/{StoreId}" => "{}",
                _ when path == $"/api/stores/{StoreId}/product-lines" => $$"""[{"id":"{{_productLineId}}","menuId":"{{_menuId}}"}]""",
                _ when path == $"/api/menus/{_menuId}" => $$"""{"id":"{{_menuId}}","name":"Menu"}""",
                _ when path == $"/api/menus/{_menuId}/versions/latest-published" => $$"""{"menuDescription":{},"menuMasterData":{"defaultLanguage":0,"salesArea":{"defaultSalesAreaId":"{{_deliveryAreaId}}","salesAreas":[{"id":"{{_deliveryAreaId}}","name":{"nl":"Bezorgen"},"salesAreaType":{{(int)SalesAreaTypes.Delivery}}}] } } }""",
                _ when path.EndsWith("/flat-menu") => "{}",
                _ when path == $"/api/stores/{StoreId}/settings" => _storeSettings,
                _ when path == $"/api/stores/{StoreId}/piggy/gift-card/PIG-1" => $$"""{"success":true,"data":{"uuid":"{{Guid.NewGuid()}}","hash":"PIG-1","type":"DIGITAL","amount_in_cents":0} }""",
                _ => null
            };
        }
        lock (_sent)
        {
            _sent.Add(path);
            if (path.EndsWith("create-transaction"))
            {
                return $$"""{"success":true,"data":{"uuid":"{{Guid.NewGuid()}}"} }""";
            }
            if (!path.EndsWith($"/orders/{_orderId}/payments"))
            {
                return null;
            }
            var payment = JsonNode.Parse(body)!.AsObject();
            payment["id"] = Guid.NewGuid();
            _createdPayments.Add(JsonDocument.Parse(payment.ToJsonString()).RootElement.Clone());
            return payment.ToJsonString();
        }
    }

    /// <summary>
    /// On an order of 80 paid with a saved 100 in cash and its saved change of 20, the cash is taken back and 50 and
    /// 50 are paid in cash, the second of which can't be saved at first: the old change is deleted with its cash, and
    /// the new change of 20 is saved once over both submits.
    /// </summary>
    [Fact]
    public async Task TheChangeGoesWithItsPaymentAndIsSavedOnce()
    {
        var cashId = Guid.NewGuid();
        var changeId = Guid.NewGuid();
        var posts = 0;
        AnswerAhead(request => !request.RequestUri!.AbsolutePath.EndsWith($"/orders/{_orderId}/payments") ? null
            : request.Method == HttpMethod.Get
                ? Json($$"""[{"id":"{{cashId}}","type":0,"value":100,"createdAt":"2026-01-01T10:00:00Z"},{"id":"{{changeId}}","parentId":"{{cashId}}","type":{{(int)PaymentTypes.Return}},"value":-20,"immutable":true,"createdAt":"2026-01-01T10:00:01Z"}]""")
                : ++posts == 2 ? new HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError) : null);
        var (provider, dialog) = await OpenPaymentAsync(SalesAreaTypes.Delivery, 80m);

        provider.WaitForAssertion(() => provider.FindAll("button[aria-label=delete]").Single(b => !b.HasAttribute("disabled")).Click());
        Type(provider, "5", "0");
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Cash"]);
        Type(provider, "5", "0");
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Cash"]);
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Continue"]);
        provider.WaitForAssertion(() => Assert.Equal(2, _createdPayments.Count));
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Continue"]);

        await dialog;
        Assert.Contains($"/api/stores/{StoreId}/orders/{_orderId}/payments/{changeId}", _sent);
        Assert.Contains($"/api/stores/{StoreId}/orders/{_orderId}/payments/{cashId}", _sent);
        Assert.Equal(new[] { 50m, -20m, 50m }, _createdPayments.Select(p => p.GetProperty("value").GetDecimal()));
    }

    /// <summary>
    /// An in-house gift card of 15 on an order of 20, checked twice and used: the first reservation is released
    /// before the second is made, and only the second is spent. The gift card view opened again closes without
    /// releasing anything, and the 15 is saved as a gift card payment.
    /// </summary>
    [Fact]
    public async Task AnInHouseGiftCardCheckedTwiceHoldsOneReservation()
    {
        var cardId = Guid.NewGuid();
        var reserved = new List<Guid>();
        AnswerAhead(request =>
        {
            if (request.RequestUri!.AbsolutePath.EndsWith("/actions/reservation"))
            {
                reserved.Add(Guid.NewGuid());
                return Json($$"""{"success":true,"giftCardTransaction":{"id":"{{reserved[^1]}}"} }""");
            }
            return request.RequestUri.AbsolutePath == "/api/gift-cards/by-code/GIFT-1"
                ? Json($$"""{"id":"{{cardId}}","code":"GIFT-1","initialAmount":15,"remainingAmount":15}""") : null;
        });
        var (provider, dialog) = await OpenPaymentAsync(SalesAreaTypes.Delivery, 20m);

        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.NewOrderPayment.Giftcard"]);
        provider.WaitForAssertion(() => provider.Find("input").Input("GIFT-1"));
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Check.Button.Text"]);
        provider.WaitForAssertion(() => Assert.Single(reserved));
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Check.Button.Text"]);
        provider.WaitForAssertion(() => Assert.Equal(2, reserved.Count));
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.GiftCard.UseGiftCard.Button.Text"]);
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.NewOrderPayment.Giftcard"]);
        provider.WaitForAssertion(() => provider.FindAll(".dallerio-card button").Last(b => b.TextContent.Trim() == L["Cancel"]).Click());
        Click(provider, L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Continue"]);

        await dialog;
        Assert.Equal(new[] { $"/api/gift-cards/{cardId}/transactions/{reserved[0]}/actions/delete", $"/api/gift-cards/{cardId}/transactions/{reserved[1]}/actions/acknowledge" },
            _sent.Where(p => p.StartsWith("/api/gift-cards/")));
        Assert.Equal(15m, Assert.Single(_createdPayments).GetProperty("value").GetDecimal());
    }

    /// <summary>
    /// The Web API's calls that answer takes (a response, or null to leave them to Answer) are answered ahead of Answer.
    /// </summary>
    private void AnswerAhead(Func<HttpRequestMessage, HttpResponseMessage> answer) =>
        Services.GetRequiredService<Microsoft.Extensions.Options.IOptionsMonitor<Microsoft.Extensions.Http.HttpClientFactoryOptions>>().Get("WebApiClient")
            .HttpMessageHandlerBuilderActions.Add(builder => builder.AdditionalHandlers.Add(new AnsweringAhead(answer)));

    private static HttpResponseMessage Json(string body) => new() { Content = new StringContent(body, System.Text.Encoding.UTF8, "application/json") };

    private class AnsweringAhead(Func<HttpRequestMessage, HttpResponseMessage> answer) : DelegatingHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            answer(request) ?? await base.SendAsync(request, cancellationToken);
    }
}
