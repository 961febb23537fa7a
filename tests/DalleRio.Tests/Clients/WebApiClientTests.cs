/*
 * Tests the Web API client that the factory builds. Each test sets an answer on a shared Exchange,
 * calls one route through a client made by CreateClient and checks the recorded request and the
 * parsed response. The innermost HTTP handler hands every request to the Exchange, so no network
 * is reached. The same Exchange is also the registered error handler, so tests can see which
 * failed responses reach it.
 */
using System.Globalization;
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using DalleRio.Application.Clients;
using DalleRio.Application.Common.Exceptions;
using DalleRio.Application.Menu.Components;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Resources.Loyalty.Reservations;
using DalleRio.Web.Domain.Models.Resources.Menu;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.Clients;

public class WebApiClientTests
{
    /// <summary>
    /// xUnit builds a new test class instance for each test, so each test gets a fresh Exchange
    /// with no earlier request recorded.
    /// </summary>
    private readonly Exchange _exchange = new();

    /// <summary>
    /// The client set as the program builds it: the factory, its named HttpClient with the default
    /// header handler, then one that answers in place of the Web API.
    /// </summary>
    private IWebApiClient CreateClient(params IDefaultHeaderProvider[] defaultHeaderProviders)
    {
        var services = new ServiceCollection();
        services.AddSingleton(_exchange);
        services.AddTransient<AnsweringHandler>();
        services.AddTransient<DefaultHeaderHandler>();
        services.AddSingleton<IResourceApiClientErrorHandler>(_exchange);
        foreach (var defaultHeaderProvider in defaultHeaderProviders)
        {
            services.AddSingleton(defaultHeaderProvider);
        }
        services.AddWebApiClientFactory<DefaultHeaderHandler>();
        // The answering handler is added to the same named client after the factory's
        // registration, so it sits innermost and sees each request after the default headers are
        // written. It never passes the request on.
        services.AddHttpClient("WebApiClient").AddHttpMessageHandler<AnsweringHandler>();
        // All routes in these tests are resolved against this base address, as the asserted URIs
        // show.
        return services.BuildServiceProvider().GetRequiredService<IWebApiClientFactory>()
            .GetWebApiClient(new Uri("http://api.test"));
    }

    [Fact]
    public async Task A_call_sends_its_verb_and_body_to_its_route_and_reads_the_answer()
    {
        _exchange.Answer(HttpStatusCode.OK, "\"A margherita\"");

        var response = await CreateClient().OpenAi.Suggest("pizza");

        Assert.Equal(HttpMethod.Post, _exchange.Method);
        Assert.Equal("http://api.test/api/open-ai/suggest", _exchange.Uri);
        // The string argument is sent as a JSON string, quotes included.
        Assert.Equal("\"pizza\"", _exchange.Body);
        Assert.True(response.Success);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("A margherita", response.Content);
    }

    [Fact]
    public async Task A_query_is_applied_to_the_elements_the_route_returns()
    {
        // Of the three elements, the second and third have hasRun false; ordering these by
        // IsPaused puts the third (false) before the second (true), giving false, true.
        _exchange.Answer(HttpStatusCode.OK,
            """[{"isPaused":false,"hasRun":true},{"isPaused":true,"hasRun":false},{"isPaused":false,"hasRun":false}]""");

        var response = await CreateClient().ScheduledTasks.GetAsync(q => q.Where(i => !i.HasRun).OrderBy(i => i.IsPaused));

        Assert.Equal(HttpMethod.Get, _exchange.Method);
        Assert.Equal("http://api.test/api/scheduled-tasks", _exchange.Uri);
        Assert.Equal(new[] { false, true }, response.Content.Select(i => i.IsPaused));
    }

    [Fact]
    public async Task A_bad_request_raises_the_validation_error_with_its_failures()
    {
        _exchange.Answer(HttpStatusCode.BadRequest, """{"Name":["Name is required."]}""");

        var exception = await Assert.ThrowsAsync<ValidationException>(() => CreateClient().Menus.GetAsync());

        // The JSON body of the 400 answer is read as a map from field name to messages. The error
        // handler is not reached for this status.
        Assert.Equal(new[] { "Name is required." }, exception.Failures["Name"]);
        Assert.Null(_exchange.Unsuccessful);
    }

    [Fact]
    public async Task Any_other_failure_goes_to_the_error_handler_and_is_read_as_unsuccessful()
    {
        _exchange.Answer(HttpStatusCode.NotFound, "no menu");

        var response = await CreateClient().Menus.GetAsync(Guid.NewGuid());

        // A 404 answer reaches the error handler and also comes back as an unsuccessful response.
        // Its plain-text body is the response's Error, and its Content is null.
        Assert.Equal(HttpStatusCode.NotFound, _exchange.Unsuccessful?.StatusCode);
        Assert.False(response.Success);
        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        Assert.Equal("no menu", response.Error);
        Assert.Null(response.Content);
    }

    [Fact]
    public async Task Menu_components_are_written_and_read_under_their_discriminator()
    {
        _exchange.Answer(HttpStatusCode.OK,
            """{"menuDescription":{"collections":[{"components":[{"type":"ChoiceGroupComponent","data":{"minimalChoiceCount":1,"maximalChoiceCount":2}}]}]}}""");
        var description = new MenuDescription
        {
            Collections = [new Collection { Components = [new KitchenStationsComponent { KitchenStationIds = [] }] }]
        };

        var response = await CreateClient().Menus.Versions.CreateAsync(Guid.NewGuid(), new CreateMenuVersion { MenuDescription = description });

        // Components are written as an object with a type name and a data object, and an incoming
        // ChoiceGroupComponent is read back from the same shape.
        Assert.Contains("""{"type":"KitchenStationsComponent","data":{"kitchenStationIds":[]}}""", _exchange.Body);
        Assert.Equal(2, response.Content.MenuDescription.Collections[0].GetComponent<ChoiceGroupComponent>().MaximalChoiceCount);
    }

    [Fact]
    public async Task The_default_header_providers_write_on_every_request_lowest_priority_first()
    {
        _exchange.Answer(HttpStatusCode.OK, "[]");

        // The providers are registered with priority 1 before priority 0. The headers still arrive
        // as first, second, so they are written in ascending priority, not in registration order.
        await CreateClient(new HeaderProvider(1, "second"), new HeaderProvider(0, "first")).Menus.GetAsync();

        Assert.Equal(new[] { "first", "second" }, _exchange.Headers.GetValues("x-order"));
    }

    [Fact]
    public async Task A_delivery_fee_lookup_sends_its_coordinates_with_a_decimal_point_in_any_culture()
    {
        _exchange.Answer(HttpStatusCode.OK, "{}");
        var culture = CultureInfo.CurrentCulture;
        // nl-NL formats decimals with a comma, so the expected dots show the coordinates are
        // formatted independently of the current culture; the finally block restores the culture
        // for other tests.
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("nl-NL");
        try
        {
            await CreateClient().Stores.DeliveryBlocks.Actions.GetDeliveryFee(Guid.NewGuid(), "1011AB", 52.37m, 4.89m);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }

        Assert.EndsWith("zipCode=1011AB&streetLatitude=52.37&streetLongitude=4.89", _exchange.Uri);
    }

    [Fact]
    public async Task A_points_reservation_is_posted_to_the_customers_point_reservations()
    {
        _exchange.Answer(HttpStatusCode.OK, "{}");

        await CreateClient().Loyalty.Customers.PointsReservations.CreateAsync("jan@example.com",
            new CreateLoyaltyPointsReservationRequest { StoreId = Guid.NewGuid(), Points = 10, Reward = "Pizza" });

        Assert.Equal(HttpMethod.Post, _exchange.Method);
        // The customer's email is put into the path as given, with the @ unencoded in the recorded
        // URI.
        Assert.Equal("http://api.test/api/loyalty-customers/jan@example.com/point-reservations", _exchange.Uri);
    }

    [Fact]
    public async Task Cancelling_a_points_reservation_posts_the_cancel_action()
    {
        _exchange.Answer(HttpStatusCode.OK, "{}");
        var id = Guid.NewGuid();

        await CreateClient().Loyalty.Customers.PointsReservations.Actions.CancelAsync("jan@example.com", id);

        Assert.Equal($"http://api.test/api/loyalty-customers/jan@example.com/point-reservations/{id}/actions/cancel", _exchange.Uri);
    }

    /// <summary>
    /// A header provider that adds its value under the same x-order header, so the order in which
    /// providers run shows in the header's value list.
    /// </summary>
    private class HeaderProvider(int priority, string value) : IDefaultHeaderProvider
    {
        public int Priority => priority;

        public Task<HttpRequestMessage> WriteAsync(HttpRequestMessage httpRequestMessage)
        {
            httpRequestMessage.Headers.Add("x-order", value);
            return Task.FromResult(httpRequestMessage);
        }
    }

    /// <summary>
    /// Records the request the client sent, gives the answer set for it and records what reached
    /// the error handler.
    /// </summary>
    private class Exchange : IResourceApiClientErrorHandler
    {
        private HttpStatusCode _statusCode;
        /// <summary>
        /// The status and body that SendAsync answers with until Answer is called again.
        /// </summary>
        private string _content;

        public HttpMethod Method { get; private set; }
        public string Uri { get; private set; }
        public string Body { get; private set; }
        public HttpRequestHeaders Headers { get; private set; }
        public HttpResponseMessage Unsuccessful { get; private set; }

        public void Answer(HttpStatusCode statusCode, string content) => (_statusCode, _content) = (statusCode, content);

        public async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request)
        {
            (Method, Uri, Headers) = (request.Method, request.RequestUri!.ToString(), request.Headers);
            // The body is read while the request is being handled and kept as text, or null for a
            // request without content.
            Body = request.Content is null ? null : await request.Content.ReadAsStringAsync();
            // The content type follows the answer's first character. For example, "\"A
            // margherita\"" and "[]" are sent as application/json, while "no menu" is sent as
            // text/plain.
            return new HttpResponseMessage(_statusCode)
            {
                Content = new StringContent(_content, Encoding.UTF8,
                    _content.StartsWith('{') || _content.StartsWith('[') || _content.StartsWith('"') ? "application/json" : "text/plain")
            };
        }

        public Task OnUnsuccessResponseAsync(HttpResponseMessage httpResponseMessage)
        {
            Unsuccessful = httpResponseMessage;
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Stops the handler chain here and gives the Exchange's answer for each request, ignoring the
    /// cancellation token.
    /// </summary>
    private class AnsweringHandler(Exchange exchange) : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
            CancellationToken cancellationToken) => exchange.SendAsync(request);
    }
}
