/*
 * Page tests of the order list, rendered through PagesContext, whose Answer override stands in for
 * the Web API. Answer serves two known sales channels, the store, and five orders. It also serves
 * one saved filter, and when that filter is applied it records the request body and returns a
 * single other order. ShownCustomers reads the customer names from the grid's cells in the order
 * shown, so each test can compare filtering and sorting by name.
 */
using Bunit;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Client.Pages.Order.OrderList;
using DalleRio.Web.Domain.Models.Views;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class OrderListTests : PagesContext
{
    /// <summary>
    /// The body of the last filters/apply request, kept to check which filter was sent.
    /// </summary>
    private string _appliedFilter;

    /// <summary>
    /// Only orders of a known sales channel and a real sales area are listed, earliest delivery
    /// first and by ticket number on the same time.
    /// </summary>
    [Fact]
    public void TheListShowsOrdersOfKnownChannelsAndSalesAreasByDeliveryTime()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<OrderList>(0);
            builder.CloseComponent();
        });

        // Eva's order has the unknown channel Elsewhere and Fay's the Unknown sales area, so both
        // are left out. Bea and Cas share 12:00 and are ordered by ticket 7 before 9, with Ann at
        // 12:30 last.
        provider.WaitForAssertion(() => Assert.Equal(["Bea", "Cas", "Ann"], ShownCustomers(provider)));
    }

    /// <summary>
    /// A saved filter asks the server for its orders and the list shows those.
    /// </summary>
    [Fact]
    public void ASavedFilterListsTheOrdersTheServerFindsForIt()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<OrderList>(0);
            builder.CloseComponent();
        });
        provider.WaitForAssertion(() => Assert.Equal(3, ShownCustomers(provider).Count));

        Click(provider, "Mine");

        // The grid now shows only the one order the apply endpoint returned.
        provider.WaitForAssertion(() => Assert.Equal(["Dirk"], ShownCustomers(provider)));
        // The applied filter's body carries its name.
        Assert.Contains("\"Mine\"", _appliedFilter);
    }

    /// <summary>
    /// Sorting by amount puts 9 before 25 before 100.
    /// </summary>
    [Fact]
    public async Task SortingByAmountOrdersTheAmountsByValue()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<OrderList>(0);
            builder.CloseComponent();
        });
        provider.WaitForAssertion(() => Assert.Equal(3, ShownCustomers(provider).Count));

        var grid = provider.FindComponent<MudDataGrid<ExternalOrderListViewModel>>();
        var amount = grid.Instance.RenderedColumns.Single(x => x.Title == L["OrderAmount"]);
        // Sorting by value gives 9, 25, 100 (Bea, Cas, Ann); sorting the amounts as text would
        // give 100, 25, 9.
        await grid.InvokeAsync(() => grid.Instance.SetSortAsync(amount.PropertyName, SortDirection.Ascending, amount.SortBy));

        provider.WaitForAssertion(() => Assert.Equal(["Bea", "Cas", "Ann"], ShownCustomers(provider)));
    }

    /// <summary>
    /// Keeps only the cells that hold one of the test's customer names, in document order.
    /// </summary>
    private static List<string> ShownCustomers(IRenderedComponent<Microsoft.AspNetCore.Components.IComponent> provider) =>
        provider.FindAll("td").Select(x => x.TextContent.Trim()).Where(x => x is "Ann" or "Bea" or "Cas" or "Dirk" or "Eva" or "Fay").ToList();

    /// <summary>
    /// Writes one order as JSON, using the same time as deliveryTime, promisedAt and endTime;
    /// amount defaults to 0.
    /// </summary>
    private static string Order(string name, string salesChannel, SalesAreaTypes salesArea, string deliveryTime, int ticket, int amount = 0) =>
        $$"""{"amount":{{amount}},"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","name":"{{name}}","salesChannel":"{{salesChannel}}","salesAreaType":{{(int)salesArea}},"deliveryTime":"2026-12-13T{{deliveryTime}}:00Z","promisedAt":"2026-12-13T{{deliveryTime}}:00Z","endTime":"2026-12-13T{{deliveryTime}}:00Z","displayTicketNumber":{{ticket}},"status":1,"payments":[]}""";

    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (path == "/api/sales-channels")
        {
            return $$"""[{"id":"{{Guid.NewGuid()}}","name":"Web"},{"id":"{{Guid.NewGuid()}}","name":"Phone"}]""";
        }
        if (path == $"/api/stores/{StoreId}")
        {
            return $$"""{"id":"{{StoreId}}","name":"Centre"}""";
        }
        if (path == $"/api/stores/{StoreId}/orders/external")
        {
            return "[" + string.Join(",",
                Order("Ann", "Web", SalesAreaTypes.Delivery, "12:30", 3, 100),
                Order("Bea", "Phone", SalesAreaTypes.Takeaway, "12:00", 7, 9),
                Order("Cas", "Web", SalesAreaTypes.Delivery, "12:00", 9, 25),
                Order("Eva", "Elsewhere", SalesAreaTypes.Delivery, "11:00", 1),
                Order("Fay", "Web", SalesAreaTypes.Unknown, "11:00", 2)) + "]";
        }
        // Saved filters for page type 1; the list offers the one named Mine.
        if (path == $"/api/stores/{StoreId}/filters/1")
        {
            return $$"""[{"id":"{{Guid.NewGuid()}}","storeId":"{{StoreId}}","pageType":1,"name":"Mine","metaData":[]}]""";
        }
        if (path == $"/api/stores/{StoreId}/filters/apply")
        {
            _appliedFilter = body;
            return "[" + Order("Dirk", "Web", SalesAreaTypes.Takeaway, "13:00", 4) + "]";
        }
        // Every other path is answered with null.
        return null;
    }
}
