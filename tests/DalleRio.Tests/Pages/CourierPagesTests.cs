using Bunit;
using DalleRio.Web.Client.Pages.Courier;
using DalleRio.Web.Domain;

namespace DalleRio.Tests.Pages;

public class CourierPagesTests : PagesContext
{
    /// <summary>
    /// Matches the courierId of the Harbour Lane order, which makes that order the signed-in
    /// driver's own.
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

        // Waiting for Canal Street means the list has loaded before the absences are checked.
        provider.WaitForAssertion(() => Assert.Contains("Canal Street 1", provider.Markup));
        // Dam Square differs from Canal Street only in salesAreaType, Bridge Road only in its
        // Completed status.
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
        // Complete is found by its localized text.
        Assert.Contains(provider.FindAll("button"), b => b.TextContent.Trim() == L["Complete"].Value);
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (path == $"/api/stores/{StoreId}")
        {
            return $$"""{"id":"{{StoreId}}"}""";
        }
        // Any employee lookup returns the driver, whatever the id in the path.
        if (path.StartsWith("/api/employees/"))
        {
            return $$"""{"id":"{{_courierId}}","firstName":"Bo","surname":"Ride","employeeType":{{1L << 30}}}""";
        }
        // Both tests share these four orders.
        return path == $"/api/stores/{StoreId}/orders/external"
            ? $$"""
              [{"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","status":4,"salesAreaType":1,"endTime":"2026-12-13T18:00:00Z","displayTicketNumber":101,"salesChannel":"Web","street":"Canal Street 1","payments":[]},
               {"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","status":4,"salesAreaType":2,"endTime":"2026-12-13T18:00:00Z","displayTicketNumber":102,"salesChannel":"Web","street":"Dam Square 2","payments":[]},
               {"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","status":{{(int)ExternalOrderStatusTypes.Completed}},"salesAreaType":1,"endTime":"2026-12-13T18:00:00Z","displayTicketNumber":103,"salesChannel":"Web","street":"Bridge Road 3","payments":[]},
               {"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","status":{{(int)ExternalOrderStatusTypes.OnDelivery}},"courierId":"{{_courierId}}","salesAreaType":1,"endTime":"2026-12-13T18:00:00Z","displayTicketNumber":104,"salesChannel":"Web","street":"Harbour Lane 4","payments":[]}]
              """
            : null;
    }
}
