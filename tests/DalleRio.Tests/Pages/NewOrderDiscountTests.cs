using System.Security.Claims;
using Bunit;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Client.Components.Menus;
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Identity;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Flat;
using DalleRio.Web.Client.Pages.Order.NewOrder;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Settings.Store;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.Pages;

public class NewOrderDiscountTests : PagesContext
{
    private readonly Guid _menuId = Guid.NewGuid();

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
        var pizza = new FlatProduct { Id = Guid.NewGuid(), Name = "Pizza", Price = 9.95m };
        var clicked = new ProductSelectedEventArguments
        {
            ProductGroup = new FlatProductGroup { Id = Guid.NewGuid(), Name = "Menu", Products = [pizza] },
            ChoiseProduct = new ProductChoiceModel { Product = pizza }
        };
        var menus = provider.FindComponent<Menus>().Instance;
        await page.InvokeAsync(() => menus.OnProductClicked.InvokeAsync(clicked));

        Click(provider, L["DalleRio.Web.Client.Pages.Order.NewOrder.Discount"]);
        Click(provider, "1");
        Click(provider, "5");
        Click(provider, L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Percentage"]);
        Click(provider, L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Continue"]);
        provider.WaitForAssertion(() => Assert.Contains("- " + 1.49m.Currency(culture), page.Markup));

        await page.InvokeAsync(() => menus.OnProductClicked.InvokeAsync(clicked));
        Assert.Contains("- " + 2.98m.Currency(culture), page.Markup);
    }

    /// <summary>
    /// The store sells through POS from one menu whose only sales area is a delivery.
    /// </summary>
    protected override string Answer(HttpMethod method, string path, string body) => path switch
    {
        "/api/sales-channels" => $$"""[{"id":"{{Guid.NewGuid()}}","clientIdentifier":{{SalesChannel.POSClientIdentifier}},"name":"POS"}]""",
        _ when path == $"/api/stores/{StoreId}/product-lines" => $$"""[{"id":"{{Guid.NewGuid()}}","menuId":"{{_menuId}}"}]""",
        _ when path == $"/api/menus/{_menuId}/versions/latest-published" => $$"""{"menuDescription":{},"menuMasterData":{"defaultLanguage":0,"salesArea":{"salesAreas":[{"id":"{{Guid.NewGuid()}}","name":{"nl":"Bezorgen"},"salesAreaType":{{(int)SalesAreaTypes.Delivery}}}] } } }""",
        _ when path == $"/api/menus/{_menuId}" => $$"""{"id":"{{_menuId}}","name":"Menu"}""",
        _ when path == $"/api/stores/{StoreId}" || path.EndsWith("/flat-menu") => "{}",
        _ => null
    };
}
