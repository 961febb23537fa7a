/*
 * Checks that the order detail dialog shows the amount still to be paid. The test opens the dialog
 * through the dialog service with a generated external order id and the error handler already
 * rendered by RenderWithDialogs. It then waits for the row labelled as still to be paid. Answer
 * supplies JSON by request path: the sales channels, the store, empty routes and the order itself,
 * whose amount of 25 and single payment of 10 lead to the expected 15.
 */
using Bunit;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Web.Client.Pages.Order.OrderDetail;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class OrderDetailTests : PagesContext
{
    private readonly Guid _externalOrderId = Guid.NewGuid();
    private readonly Guid _salesChannelId = Guid.NewGuid();

    /// <summary>
    /// An order of 25 of which 10 is paid in cash shows 15 still to be paid.
    /// </summary>
    [Fact]
    public async Task TheDetailShowsWhatIsStillToBePaid()
    {
        var provider = RenderWithDialogs();
        // The dialog is shown inside InvokeAsync so it runs on the renderer's dispatcher;
        // FindComponent fails if the provider tree holds no MudErrorHandler.
        await provider.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<OrderDetail>("",
            new DialogParameters
            {
                { nameof(OrderDetail.ExternalOrderId), _externalOrderId },
                { nameof(OrderDetail.ErrHandler), provider.FindComponent<MudErrorHandler>().Instance }
            }));

        // WaitForAssertion retries after each render until it passes or times out, since the
        // dialog fills in only after its requests are answered.
        provider.WaitForAssertion(() =>
        {
            // Single fails if no row, or more than one row, contains the localized label.
            var row = provider.FindAll("tr").Single(r => r.TextContent.Contains(L["DalleRio.Web.Client.Pages.OrderDetail.StillToBePaid"]));
            // 25 ordered minus the cash payment of 10 gives 15.
            Assert.Contains("15", row.TextContent);
        });
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (path == "/api/sales-channels")
        {
            return $$"""[{"id":"{{_salesChannelId}}","name":"Web"}]""";
        }
        if (path == $"/api/stores/{StoreId}")
        {
            return $$"""{"id":"{{StoreId}}","name":"Centre","location":{"street":"Markt 1","zipCode":"1011AA","city":"Amsterdam","lat":52.37,"long":4.89} }""";
        }
        // Any routes request for this order is answered with an empty object.
        if (path.StartsWith($"/api/stores/{StoreId}/orders/external/{_externalOrderId}/routes/"))
        {
            return "{}";
        }
        if (path == $"/api/stores/{StoreId}/orders/external/{_externalOrderId}")
        {
            // Payment type 0 with value 10 against amount 25 is what the test's 15 is derived
            // from.
            return $$"""
                {"id":"{{_externalOrderId}}","storeId":"{{StoreId}}","salesChannelId":"{{_salesChannelId}}","promisedAt":"2026-12-13T12:00:00Z","createdAt":"2026-12-13T11:00:00Z",
                 "customer":{"name":"Jan","street":"Dam 2","zipCode":"1012AB","city":"Amsterdam"},
                 "order":{"id":"{{Guid.NewGuid()}}","amount":25,"displayTicketNumber":7,"salesAreaType":1,"orderLines":[],"discounts":[],
                          "payments":[{"id":"{{Guid.NewGuid()}}","storeId":"{{StoreId}}","type":0,"value":10}]} }
                """;
        }
        // Paths not listed above get null.
        return null;
    }
}
