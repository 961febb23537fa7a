/*
 * Builds the web API client factory over a fake handler that answers every request with the same
 * three order rows. It checks that a query's Where and OrderBy come out applied to the rows
 * received.
 */
using System.Net;
using System.Text;
using DalleRio.Application.Clients;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.Clients;

public class QueryTests
{
    [Fact]
    public async Task A_query_over_orders_filters_and_orders_the_list_rows_the_route_answers()
    {
        var services = new ServiceCollection();
        services.AddTransient<DefaultHeaderHandler>();
        // Unsuccessful responses are ignored; the fake handler only ever answers 200.
        services.AddSingleton<IResourceApiClientErrorHandler, NoErrors>();
        services.AddWebApiClientFactory<DefaultHeaderHandler>();
        // The client named WebApiClient sends through Rows instead of the network.
        services.AddHttpClient("WebApiClient").ConfigurePrimaryHttpMessageHandler(() => new Rows(
            """
            [{"externalOrderId":"00000000-0000-0000-0000-000000000001","name":"Late","status":1,"promisedAt":"2026-12-13T19:00:00Z"},
             {"externalOrderId":"00000000-0000-0000-0000-000000000002","name":"Done","status":50,"promisedAt":"2026-12-13T17:00:00Z"},
             {"externalOrderId":"00000000-0000-0000-0000-000000000003","name":"Early","status":1,"promisedAt":"2026-12-13T18:00:00Z"}]
            """));
        var client = services.BuildServiceProvider().GetRequiredService<IWebApiClientFactory>().GetWebApiClient(new Uri("http://api.test"));

        // Done has status 50 and drops out, and Early (18:00) sorts before Late (19:00).
        var response = await client.Stores.Orders.External.GetAsync(Guid.NewGuid(),
            q => q.Where(i => (int)i.Status < 50).OrderBy(i => i.PromisedAt));

        Assert.Equal(new[] { "Early", "Late" }, response.Content.Select(i => i.Name));
        // Status 1 in the JSON is expected to read back as ExternalOrderStatusTypes.New.
        Assert.Equal(ExternalOrderStatusTypes.New, response.Content.First().Status);
    }

    private class NoErrors : IResourceApiClientErrorHandler
    {
        public Task OnUnsuccessResponseAsync(HttpResponseMessage httpResponseMessage) => Task.CompletedTask;
    }

    private class Rows(string json) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") });
    }
}
