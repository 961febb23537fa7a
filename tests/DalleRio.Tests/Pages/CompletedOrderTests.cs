/*
 * Renders the day closure page and the order list for a user signed in with the day-closure claim.
 * Both pages are fed by Answer with one new order and one delivered order. The day closure must
 * count exactly one order as not completed, and the order list must show only the new order. The
 * store's settings mark the day closure as configured.
 */
using System.Security.Claims;
using Bunit;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Identity;
using DalleRio.Web.Client.Pages.DayClosure;
using DalleRio.Web.Client.Pages.Order.OrderList;
using DalleRio.Web.Domain;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.Pages;

public class CompletedOrderTests : PagesContext
{
    /// <summary>
    /// Of an open order and a delivered one (the status that the order detail's Complete sends), the
    /// day closure counts only the open one as not completed, and the order list's open orders leave
    /// the delivered one out.
    /// </summary>
    [Fact]
    public void ADeliveredOrderIsNeitherOpenInTheDayClosureNorInTheOrderList()
    {
        Services.GetRequiredService<DalleRioAuthenticationService>().SignIn(
        [
            new Claim(ApplicationClaimsPrincipal.UserIdClaimType, Guid.NewGuid().ToString()),
            new Claim(ApplicationClaims.Finance.DayClosure.Type, ApplicationClaims.Finance.DayClosure.Value)
        ]);
        var dayClosure = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<DayClosure>(0);
            builder.CloseComponent();
        });
        var orderList = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<OrderList>(0);
            builder.CloseComponent();
        });

        // WaitForAssertion retries until the page's asynchronous loads have filled the markup.
        dayClosure.WaitForAssertion(() => Assert.Contains($"* 1 {L["DalleRio.Web.Client.DayClosure.OrdersNotCompleted"]}", dayClosure.Markup));
        orderList.WaitForAssertion(() => Assert.Contains(orderList.FindAll("td"), x => x.TextContent.Trim() == "Ann"));
        // This runs only after the list has shown the open order, so the missing delivered order
        // is not just a list that has not loaded yet.
        Assert.DoesNotContain(orderList.FindAll("td"), x => x.TextContent.Trim() == "Bea");
    }

    /// <summary>
    /// Builds one order as JSON with fresh ids; the status is written as the enum's integer, and
    /// the amount and empty payments are the same for every order.
    /// </summary>
    private static string Order(string name, ExternalOrderStatusTypes status) =>
        $$"""{"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","name":"{{name}}","salesChannel":"Web","salesAreaType":1,"promisedAt":"2026-12-13T12:00:00Z","endTime":"2026-12-13T12:00:00Z","status":{{(int)status}},"amount":10,"payments":[]}""";

    /// <summary>
    /// The order list's endpoint and the day-closure orders endpoint both get the same two orders,
    /// so the two pages see the same data. Any other path gets null.
    /// </summary>
    protected override string Answer(HttpMethod method, string path, string body) =>
        path == $"/api/stores/{StoreId}/settings" ? """[{"key":"dayclosure_dayclosureconfigured","bool":true}]"""
        : path == "/api/sales-channels" ? $$"""[{"id":"{{Guid.NewGuid()}}","name":"Web"}]"""
        : path == $"/api/stores/{StoreId}" ? $$"""{"id":"{{StoreId}}","name":"Centre"}"""
        : path == $"/api/stores/{StoreId}/orders/external" || path == $"/api/stores/{StoreId}/orders/external/dayclosure-orders"
            ? $"[{Order("Ann", ExternalOrderStatusTypes.New)},{Order("Bea", ExternalOrderStatusTypes.Delivered)}]"
            : null;
}
