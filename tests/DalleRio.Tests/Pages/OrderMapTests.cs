/*
 * Drives the courier assignment panel, the order map page and the map component through bUnit
 * against a faked Web API and recorded script calls. Answer serves a store and four external
 * orders, and stores every POST under /api/employees/ in _posted, which the assignment tests read
 * after clicking the assign button. RenderCouriers sets up one available courier whose employee
 * record carries a single deposit, so the cash held plus the selected total decides between a POST
 * and an error snackbar. The map tests either take the .NET reference handed to the map script or
 * record which script functions are called, and in what order.
 */
using System.Text.Json;
using Bunit;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Client.Pages.Order.AssignedCourier;
using DalleRio.Web.Client.Pages.Order.OrderMap;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class OrderMapTests : PagesContext
{
    /// <summary>
    /// One id shared by the courier and its employee record, so the panel can pair the courier with
    /// its wallet and the expected POST path can be built from it.
    /// </summary>
    private readonly Guid _courierId = Guid.NewGuid();
    /// <summary>
    /// Filled from Answer, which the HTTP handler calls, hence the lock there; each entry holds the
    /// request path and a cloned JSON body.
    /// </summary>
    private readonly List<(string Path, JsonElement Body)> _posted = new();

    /// <summary>
    /// The store's cash limit is 120 by default; the courier holds what its wallet deposits say.
    /// </summary>
    private IRenderedComponent<IComponent> RenderCouriers(decimal courierCash, decimal selectedAmount, params Guid[] selectedOrderIds) =>
        RenderWithDialogs(builder =>
        {
            builder.OpenComponent<AssignedCourier>(0);
            // The only courier offered: available and carrying no orders yet.
            builder.AddAttribute(1, nameof(AssignedCourier.Couriers), new List<CourierViewModel> { new() { Id = _courierId, CourierName = "Ali", IsAvailable = true, Orders = [] } });
            builder.AddAttribute(2, nameof(AssignedCourier.Employees), new List<StoreEmployeeListViewModel>
            {
                new() { Id = _courierId, Wallets = [new() { TransactionType = TransactionTypes.Deposit, Amount = courierCash }] }
            });
            builder.AddAttribute(3, nameof(AssignedCourier.SelectedExternalOrderIds), selectedOrderIds.ToList());
            builder.AddAttribute(4, nameof(AssignedCourier.SelectedOrdersTotalAmount), selectedAmount);
            builder.CloseComponent();
        });

    [Fact]
    public void ACourierGetsTheSelectedOrders()
    {
        var orderIds = new[] { Guid.NewGuid(), Guid.NewGuid() };
        // Cash of 20 plus the 50 selected makes 70, within the limit of 120, so the assignment
        // goes through.
        var provider = RenderCouriers(20m, 50m, orderIds);

        Click(provider, L["DalleRio.Web.Client.Pages.OrderMap.Assign"]);

        // The POST may land after the click returns, so the check is retried until exactly one
        // request is recorded.
        provider.WaitForAssertion(() => Assert.Single(_posted));
        Assert.Equal($"/api/employees/{_courierId}/actions/assign-order", _posted[0].Path);
        // The body lists the selected external order ids in the order they were passed.
        Assert.Equal(orderIds, _posted[0].Body.GetProperty("externalOrderIds").EnumerateArray().Select(x => x.GetGuid()));
    }

    [Fact]
    public void OrdersThatWouldTakeTheCourierOverTheCashLimitAreNotAssigned()
    {
        // 100 held plus 30 selected makes 130, over the limit of 120.
        var provider = RenderCouriers(100m, 30m, Guid.NewGuid());

        Click(provider, L["DalleRio.Web.Client.Pages.OrderMap.Assign"]);

        provider.WaitForAssertion(() => Assert.Contains(Services.GetRequiredService<ISnackbar>().ShownSnackbars, s => s.Severity == Severity.Error));
        // Checked only after the error snackbar shows, so by then the refused assignment has had
        // its chance to post.
        Assert.Empty(_posted);
    }

    /// <summary>
    /// The undelivered orders are the delivery orders that are neither in correction nor in
    /// progress, earliest delivery first.
    /// </summary>
    [Fact]
    public void TheMapListsTheDeliveryOrdersStillToGoOut()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<OrderMap>(0);
            builder.CloseComponent();
        });

        // Of the four served orders, 13 is a takeaway and 14 is in correction, which leaves 12
        // (due at 12:00) before 11 (due at 12:30); the filter keeps other text in .order-column
        // cells out of the comparison.
        provider.WaitForAssertion(() => Assert.Equal(["12", "11"],
            provider.FindAll(".order-column").Select(x => x.TextContent.Trim()).Where(x => x is "11" or "12" or "13" or "14")));
    }

    /// <summary>
    /// With two maps on a page, a marker clicked on the first map reaches the first map's handler.
    /// </summary>
    [Fact]
    public async Task AMarkerClickedOnAMapReachesThatMap()
    {
        var picked = new List<(int Map, Guid Marker)>();
        var provider = Render(builder =>
        {
            builder.OpenComponent<DalleRio.Application.Client.Components.Maps.Map>(0);
            builder.AddAttribute(1, "HandleMarkerSelectedByMap", EventCallback.Factory.Create<Guid>(this, id => picked.Add((1, id))));
            builder.CloseComponent();
            builder.OpenComponent<DalleRio.Application.Client.Components.Maps.Map>(2);
            builder.AddAttribute(3, "HandleMarkerSelectedByMap", EventCallback.Factory.Create<Guid>(this, id => picked.Add((2, id))));
            builder.CloseComponent();
        });
        // Each map renders a div whose id starts with map_, and the first match belongs to the
        // first map.
        var firstMapId = provider.FindAll("div[id^='map_']")[0].Id;
        var marker = Guid.NewGuid();

        // The script calls back through the reference it was handed for the clicked map's element.
        var reference = (DotNetObjectReference<DalleRio.Application.Client.Components.Maps.MapBase>)JSInterop.Invocations["GLOBAL_MAP.SetDotnetReference"]
            .Single(i => Equals(i.Arguments[0], firstMapId)).Arguments[1];
        // Calls the callback on the renderer's dispatcher, as a script call would arrive, with the
        // marker id passed as a string.
        await provider.InvokeAsync(() => reference.Value.AddSelectedByMap(marker.ToString()));

        // Only the first map's handler fired, once, with the parsed id.
        Assert.Equal([(1, marker)], picked);
    }

    /// <summary>
    /// A shape given with the map is drawn once the map is created, and again once it is rebuilt on coming back from street view.
    /// </summary>
    [Fact]
    public void AShapeIsDrawnOnTheMapOnceItIsCreated()
    {
        var calls = new List<string>();
        // The matcher records each identifier it sees, minus the window.mapBlazor. prefix, and
        // returns false, so this setup never matches and loose mode answers the call.
        JSInterop.SetupVoid(i => { calls.Add(i.Identifier.Replace("window.mapBlazor.", "")); return false; });
        var provider = Render(builder =>
        {
            builder.OpenComponent<DalleRio.Application.Client.Components.Maps.Map>(0);
            builder.AddAttribute(1, "Point", (System.Drawing.PointF?)new System.Drawing.PointF(5.1f, 52.1f));
            builder.AddAttribute(2, "ShapeType", "Polygon");
            builder.AddAttribute(3, "Shape", "[[[5,52],[6,52],[6,53]]]");
            builder.AddAttribute(4, "ShowViewTypeButtons", true);
            builder.CloseComponent();
        });

        // Going by the summary, the third button leaves for street view and the first comes back,
        // so the map is created twice.
        provider.FindAll("button")[2].Click();
        provider.FindAll("button")[0].Click();

        // Other recorded calls are filtered out, so only the relative order of create and
        // drawShape is compared.
        Assert.Equal(["create", "drawShape", "create", "drawShape"], calls.Where(x => x is "create" or "drawShape"));
    }

    /// <summary>
    /// An optimal route asked for while street view shows is drawn on a rebuilt map, as a plain route is.
    /// </summary>
    [Fact]
    public async Task AnOptimalRouteAfterStreetViewIsDrawnOnARebuiltMap()
    {
        var calls = new List<string>();
        JSInterop.SetupVoid(i => { calls.Add(i.Identifier.Replace("window.mapBlazor.", "")); return false; });
        var provider = Render(builder =>
        {
            builder.OpenComponent<DalleRio.Application.Client.Components.Maps.Map>(0);
            builder.AddAttribute(1, "Point", (System.Drawing.PointF?)new System.Drawing.PointF(5.1f, 52.1f));
            builder.AddAttribute(2, "ShowViewTypeButtons", true);
            builder.CloseComponent();
        });
        // The instance is taken so the test can set coordinates and call ShowOptimalRoute
        // directly.
        var map = provider.FindComponent<DalleRio.Application.Client.Components.Maps.Map>().Instance;

        provider.FindAll("button")[2].Click();
        map.Coordinates = [[5.1m, 52.1m], [5.2m, 52.2m]];
        // Called through the renderer's dispatcher; the expected sequence then has the map created
        // a second time before showOptimalRoute.
        await provider.InvokeAsync(map.ShowOptimalRoute);

        Assert.Equal(["create", "create", "showOptimalRoute"], calls.Where(x => x is "create" or "showOptimalRoute"));
    }

    /// <summary>
    /// JSON for one external order with fresh ids. The enum values go as integers, and one time of
    /// day on a fixed day fills the delivery, promised and end times alike.
    /// </summary>
    private static string Order(int ticket, SalesAreaTypes salesArea, ExternalOrderStatusTypes status, string deliveryTime) =>
        $$"""{"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","displayTicketNumber":{{ticket}},"salesAreaType":{{(int)salesArea}},"status":{{(int)status}},"deliveryTime":"2026-12-13T{{deliveryTime}}:00Z","promisedAt":"2026-12-13T{{deliveryTime}}:00Z","endTime":"2026-12-13T{{deliveryTime}}:00Z","payments":[]}""";

    /// <summary>
    /// Returning null leaves the body to PagesContext's defaults, which is also what a recorded
    /// POST gets back.
    /// </summary>
    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (path == $"/api/stores/{StoreId}")
        {
            return $$"""{"id":"{{StoreId}}","name":"Centre"}""";
        }
        if (path == $"/api/stores/{StoreId}/orders/external")
        {
            return "[" + string.Join(",",
                Order(11, SalesAreaTypes.Delivery, ExternalOrderStatusTypes.New, "12:30"),
                Order(12, SalesAreaTypes.Delivery, ExternalOrderStatusTypes.Accepted, "12:00"),
                Order(13, SalesAreaTypes.Takeaway, ExternalOrderStatusTypes.New, "11:00"),
                Order(14, SalesAreaTypes.Delivery, ExternalOrderStatusTypes.Correction, "11:00")) + "]";
        }
        // Only POSTs are recorded, so GETs under the same prefix stay out of _posted.
        if (method == HttpMethod.Post && path.StartsWith("/api/employees/"))
        {
            lock (_posted)
            {
                // Clone detaches the element from the parsed document so it can still be read
                // after this call.
                _posted.Add((path, JsonDocument.Parse(body).RootElement.Clone()));
            }
        }
        return null;
    }
}
