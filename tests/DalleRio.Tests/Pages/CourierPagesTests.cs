/*
 * Page tests of the courier screen, rendered through PagesContext, whose Answer override stands in
 * for the Web API. The employee endpoint signs in a courier whose id is also set as the courier of
 * one order in the store's order list. So the page sees an order that belongs to the driver next
 * to the store's other orders. _ownStatus sets that order's status for each test, and _loads grows
 * the list from the second load on, so a reload can be observed.
 */
using Bunit;
using DalleRio.Web.Client.Pages.Courier;
using DalleRio.Web.Domain;

namespace DalleRio.Tests.Pages;

public class CourierPagesTests : PagesContext
{
    /// <summary>
    /// Returned by the employee endpoint and set as courierId on the Harbour Lane 4 order, which
    /// makes that order the driver's own.
    /// </summary>
    private readonly Guid _courierId = Guid.NewGuid();

    /// <summary>
    /// The signed-in driver sees the store's delivery orders still to be delivered; take-away and
    /// completed orders stay off the list.
    /// </summary>
    [Fact]
    public void TheDriverSeesTheDeliveryOrdersStillToBeDelivered()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Courier>(0);
            builder.CloseComponent();
        });

        // Orders load asynchronously after the first render, so the test waits until the markup
        // shows them.
        provider.WaitForAssertion(() => Assert.Contains("Canal Street 1", provider.Markup));
        // Dam Square 2 has sales area type 2 and Bridge Road 3 is Completed; both are answered but
        // must not be listed.
        Assert.DoesNotContain("Dam Square 2", provider.Markup);
        Assert.DoesNotContain("Bridge Road 3", provider.Markup);
    }

    /// <summary>
    /// The driver's own order on delivery stays among the driver's selected orders, and the driver,
    /// out on the road, is offered Complete.
    /// </summary>
    [Fact]
    public void TheDriversOrderOnDeliveryStaysSelectedWithComplete()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Courier>(0);
            builder.CloseComponent();
        });

        provider.WaitForAssertion(() => Assert.Contains("Harbour Lane 4", provider.Markup));
        // The Complete label is read through the localizer, so the check holds in whatever
        // language the test context renders.
        Assert.Contains(provider.FindAll("button"), b => b.TextContent.Trim() == L["Complete"].Value);
    }

    /// <summary>
    /// An order the available driver takes off the selection stays off it when the orders reload.
    /// </summary>
    [Fact]
    public void AnOrderTakenOffTheSelectionStaysOffOnReload()
    {
        // The driver's own order gets status 4, the same status as the store's other open orders,
        // instead of OnDelivery.
        _ownStatus = 4;
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Courier>(0);
            builder.CloseComponent();
        });
        var noneSelected = L["DalleRio.Web.Client.Pages.Courier.TitleUndeliveredOrder"].Value;
        // The untitled-selection text disappears once the own order is selected, which shows the
        // page has loaded.
        provider.WaitForAssertion(() => Assert.DoesNotContain(noneSelected, provider.Markup));
        // Of all clickable divs that hold the address, the last in document order is clicked: the
        // innermost or latest such element.
        provider.FindAll("div").Last(d => d.HasAttribute("blazor:onclick") && d.TextContent.Contains("Harbour Lane 4")).Click();

        Click(provider, L["DalleRio.Web.Client.Pages.Courier.ReloadButton"]);

        // Quay 5 is answered only from the second load on, so it appearing proves the reload ran.
        provider.WaitForAssertion(() => Assert.Contains("Quay 5", provider.Markup));
        // After the reload the deselected order is still not selected, so the page shows its
        // no-selection title again.
        Assert.Contains(noneSelected, provider.Markup);
    }

    private int _ownStatus = (int)ExternalOrderStatusTypes.OnDelivery;
    /// <summary>
    /// Post-incremented in Answer: the first order-list answer sees 0 and has no extra order, and
    /// every later one appends Quay 5.
    /// </summary>
    private int _loads;
    private readonly Guid _ownOrderId = Guid.NewGuid();

    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (path == $"/api/stores/{StoreId}")
        {
            return $$"""{"id":"{{StoreId}}"}""";
        }
        if (path.StartsWith("/api/employees/"))
        {
            return $$"""{"id":"{{_courierId}}","firstName":"Bo","surname":"Ride","employeeType":{{1L << 30}}}""";
        }
        // Every path not matched above is answered with null.
        return path == $"/api/stores/{StoreId}/orders/external"
            ? $$"""
              [{"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","status":4,"salesAreaType":1,"endTime":"2026-12-13T18:00:00Z","displayTicketNumber":101,"salesChannel":"Web","street":"Canal Street 1","payments":[]},
               {"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","status":4,"salesAreaType":2,"endTime":"2026-12-13T18:00:00Z","displayTicketNumber":102,"salesChannel":"Web","street":"Dam Square 2","payments":[]},
               {"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","status":{{(int)ExternalOrderStatusTypes.Completed}},"salesAreaType":1,"endTime":"2026-12-13T18:00:00Z","displayTicketNumber":103,"salesChannel":"Web","street":"Bridge Road 3","payments":[]},
               {"orderId":"{{_ownOrderId}}","externalOrderId":"{{_ownOrderId}}","status":{{_ownStatus}},"courierId":"{{_courierId}}","salesAreaType":1,"endTime":"2026-12-13T18:00:00Z","displayTicketNumber":104,"salesChannel":"Web","street":"Harbour Lane 4","payments":[]}{{(_loads++ > 0 ? ",{\"status\":4,\"salesAreaType\":1,\"endTime\":\"2026-12-13T18:00:00Z\",\"salesChannel\":\"Web\",\"street\":\"Quay 5\",\"payments\":[]}" : "")}}]
              """
            : null;
    }
}
