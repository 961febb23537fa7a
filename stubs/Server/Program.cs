// Stand-in for the organisation's Web API (/api/...), its sign-in and the SignalR hub: an in-memory store, no database.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;
using DalleRio.Stubs.Server;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://127.0.0.1:5081");
builder.Services.AddCors(o => o.AddDefaultPolicy(p => p.SetIsOriginAllowed(_ => true).AllowAnyHeader().AllowAnyMethod().AllowCredentials()));
builder.Services.AddSignalR();
builder.Services.AddSingleton(_ => ResourceStore.Load(Path.Combine(AppContext.BaseDirectory, "seed.json")));

var app = builder.Build();
app.UseCors();
app.MapHub<NotificationHub>("/hubs/notifications");

// The organisation's remote options: the sections of this server's appsettings.json.
app.MapGet("/.configuration/{position}", (string position, IConfiguration configuration) =>
    configuration.GetSection(position) is { } section && section.Exists()
        ? Results.Json(section.GetChildren().ToDictionary(c => c.Key, c => c.Value))
        : Results.NotFound());

// The licence server refuses every ping.
app.MapPost("/api/stores/{storeId}/licenses/{clientId}", () => Results.Json(new { message = "No licence for this client." }, statusCode: StatusCodes.Status403Forbidden));

// Sign-in: a user stored under /api/users whose email and password match.
app.MapPost("/api/account/login", async (HttpRequest request, ResourceStore store) =>
{
    var login = await JsonNode.ParseAsync(request.Body) as JsonObject;
    var user = store.List("users").OfType<JsonObject>().FirstOrDefault(u =>
        string.Equals((string)u["email"], (string)login?["email"], StringComparison.OrdinalIgnoreCase) && (string)u["password"] == (string)login?["password"]);
    return user is null
        ? Results.Json(new { message = "Email or password is wrong." }, statusCode: StatusCodes.Status401Unauthorized)
        : Results.Json(new JsonObject { ["token"] = Guid.NewGuid().ToString(), ["user"] = WithoutPassword(user) });
});

// A user put to the identity server keeps what the put leaves out (its password, PIN, role and claims).
app.MapPut("/api/users/{id}", async (string id, HttpRequest request, ResourceStore store) =>
{
    var user = await ReadAsync(request);
    if (store.Get($"users/{id}") is not JsonObject stored)
    {
        return Results.Json(store.Put($"users/{id}", user));
    }
    foreach (var (member, value) in user.AsObject().Where(i => i.Value is not null).ToList())
    {
        stored[member] = value.DeepClone();
    }
    return Results.Json(WithoutPassword(stored));
});

// PIN check of the sign-in: the stored user's PIN.
app.MapPost("/api/account/verify-pin", async (HttpRequest request, ResourceStore store) =>
{
    var check = await JsonNode.ParseAsync(request.Body) as JsonObject;
    var user = store.Get($"users/{check?["userId"]}") as JsonObject;
    return Results.Json(new { verified = user is not null && (string)user["pin"] == (string)check?["pin"] });
});

// The identity server's system infos: this machine's time zones and cultures.
app.MapGet("/api/systeminfos/timeinfos", () => TimeZoneInfo.GetSystemTimeZones().Select(t => new { t.Id, t.DisplayName }));
app.MapGet("/api/systeminfos/cultureinfos", () => System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.SpecificCultures).Select(c => new { c.Name, c.DisplayName }));

// The map router: the road between the points "lon,lat;lon,lat", taken as the straight line driven at 30 km/h.
app.MapGet("/route/{**coordinates}", (string coordinates) =>
{
    var distance = Metres(coordinates.Split(';').Select(p => p.Split(',').Select(v => double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray()).ToArray());
    return Results.Json(new { routes = new[] { new { distance, duration = distance / (30000 / 3600.0) } } });
});

// The order list: each stored external order with the values its rows read under their own names.
app.MapGet("/api/stores/{storeId}/orders/external", (string storeId, ResourceStore store) =>
    Results.Json(new JsonArray(store.List($"stores/{storeId}/orders/external").Select(i => AsListed(store, storeId, i.DeepClone().AsObject())).ToArray())));

// An external order carries its order's payments; a number is a receipt number, answered with the store's
// order of that receipt number as listed; the other documents under the orders are answered as stored.
app.MapGet("/api/stores/{storeId}/orders/external/{id}", (string storeId, string id, ResourceStore store) =>
    int.TryParse(id, out var receiptNumber)
        ? store.List($"stores/{storeId}/orders/external").OfType<JsonObject>().FirstOrDefault(o => (int?)o["order"]?["ticketNumber"] == receiptNumber) is { } receipt
            ? Results.Json(AsListed(store, storeId, receipt.DeepClone().AsObject()))
            : Results.NotFound()
        : store.Get($"stores/{storeId}/orders/external/{id}") switch
        {
            JsonObject { } order when order["order"] is JsonObject => Results.Json(Set(order.DeepClone().AsObject(), "order",
                Set(order["order"].DeepClone().AsObject(), "payments", store.Get($"stores/{storeId}/orders/{order["orderId"]}/payments") ?? new JsonArray()))),
            { } document => Results.Json(document),
            null => Results.NotFound()
        });

// A posted external order gets the store's next ticket number as its receipt number, and its named
// customer joins the store's customers, active, with the order as its last; its customer is stored as
// the data layer stores customers, and it takes its customer's point where it gives none.
app.MapPost("/api/stores/{storeId}/orders/external", async (string storeId, HttpRequest request, ResourceStore store) =>
{
    var order = await ReadAsync(request);
    if (order["customer"] is JsonObject posted)
    {
        AsStoredCustomer(posted);
        TakeCustomersPoint(order, posted);
    }
    if (order["order"] is JsonObject inner)
    {
        var ticketNumber = store.List($"stores/{storeId}/orders/external").Select(i => (int?)i["order"]?["ticketNumber"] ?? 0).DefaultIfEmpty().Max() + 1;
        Set(Set(inner, "ticketNumber", ticketNumber), "displayTicketNumber", ticketNumber);
    }
    store.Add($"stores/{storeId}/orders/external", order);
    if (order["customer"] is JsonObject customer && !string.IsNullOrWhiteSpace((string)customer["name"]))
    {
        var stored = store.Get($"stores/{storeId}/customers/{customer["id"]}") as JsonObject
            ?? (JsonObject)store.Add($"stores/{storeId}/customers", Set(Set(customer.DeepClone().AsObject(), "active", true), "orderCount", 0));
        Set(Set(Set(stored, "lastOrderAt", order["createdAt"]?.DeepClone()), "lastOrderSalesChannelId", order["salesChannelId"]?.DeepClone()), "orderCount", ((int?)stored["orderCount"] ?? 0) + 1);
    }
    return Results.Json(order);
});

// An external order put keeps the ticket and display ticket (receipt) numbers and the day closure of the
// stored order where the put gives none, and its customer is stored as the data layer stores customers;
// the order takes its customer's point where it gives none.
app.MapPut("/api/stores/{storeId}/orders/external", async (string storeId, HttpRequest request, ResourceStore store) =>
{
    var order = await ReadAsync(request);
    if (order["customer"] is JsonObject customer)
    {
        AsStoredCustomer(customer);
        TakeCustomersPoint(order, customer);
    }
    if (order["order"] is JsonObject inner && store.Get($"stores/{storeId}/orders/external/{order["id"]}")?["order"] is JsonObject stored)
    {
        foreach (var member in new[] { "ticketNumber", "displayTicketNumber", "dayClosureId" }.Where(m => inner[m]?.ToString() is null or "0"))
        {
            inner[member] = stored[member]?.DeepClone();
        }
    }
    return Results.Json(store.Put($"stores/{storeId}/orders/external", order));
});

// An order's route: the straight line from the store to its customer, as GeoJSON, and its length in metres.
app.MapGet("/api/stores/{storeId}/orders/external/{id}/routes/{vehicleType}", (string storeId, string id, ResourceStore store) =>
{
    if (store.Get($"stores/{storeId}/orders/external/{id}") is not JsonObject order) return Results.NotFound();
    var listed = AsListed(store, storeId, order.DeepClone().AsObject());
    var line = new[] { new[] { (double?)listed["storeLong"] ?? 0, (double?)listed["storeLat"] ?? 0 }, new[] { (double?)listed["orderLong"] ?? 0, (double?)listed["orderLat"] ?? 0 } };
    return Results.Json(new { orderId = order["orderId"]?.ToString(), routeData = JsonSerializer.Serialize(new { type = "LineString", coordinates = line }), distance = Metres(line), expiresAt = DateTime.UtcNow.AddHours(1) });
});

// The geocoder: the street, city and point that its address list (the seed's "geocode") holds for the postcode.
app.MapGet("/api/stores/{storeId}/geocode", (string postCode, ResourceStore store) =>
    store.List("geocode").FirstOrDefault(a => Postcode((string)a["zipCode"]) == Postcode(postCode)) is { } location
        ? Results.Json(location)
        : Results.NotFound());

// Order actions: the status (the body), the order's comment and its late SMS as sent are set on the
// stored external order; its detail holds what the late SMS dialog reads of it.
app.MapPut("/api/stores/{storeId}/orders/external/{id}/actions/set-status", async (string storeId, string id, HttpRequest request, ResourceStore store) =>
    store.Get($"stores/{storeId}/orders/external/{id}") is JsonObject order
        ? Results.Json(Set(order, "status", await ReadAsync(request)))
        : Results.NotFound());
app.MapPut("/api/stores/{storeId}/orders/external/{id}/actions/set-comment/{orderId}", async (string storeId, string id, HttpRequest request, ResourceStore store) =>
    store.Get($"stores/{storeId}/orders/external/{id}") is JsonObject order
        ? Results.Json(Set(order["order"] as JsonObject ?? order, "comment", await ReadAsync(request)).Root)
        : Results.NotFound());
app.MapPost("/api/stores/{storeId}/orders/external/{id}/actions/send-order-late-sms", (string storeId, string id, ResourceStore store) =>
    store.Get($"stores/{storeId}/orders/external/{id}") is JsonObject order ? Results.Json(Set(order, "isLateSmsSent", true)) : Results.NotFound());
app.MapGet("/api/stores/{storeId}/orders/external/{id}/vehicleType/{vehicleType}/order-detail", (string storeId, string id, ResourceStore store) =>
    store.Get($"stores/{storeId}/orders/external/{id}") is JsonObject order
        ? Results.Json(WithValues(new()
        {
            ["externalOrderId"] = order["id"], ["storeId"] = order["storeId"], ["displayTicketNumber"] = order["order"]?["displayTicketNumber"],
            ["salesAreaType"] = order["order"]?["salesAreaType"], ["salesChannelId"] = order["salesChannelId"], ["createdAt"] = order["createdAt"],
            ["promisedAt"] = order["promisedAt"], ["completedAt"] = order["completedAt"], ["isLateSmsSent"] = order["isLateSmsSent"],
            ["customer"] = order["customer"], ["lat"] = order["lat"], ["long"] = order["long"], ["storeLocation"] = store.Get($"stores/{storeId}")?["location"]
        }))
        : Results.NotFound());

// The kitchen: the store's external orders not yet ready to serve, with the members its page and cards
// read; a line's process state is set on the stored order's lines, and the order may be set ready once
// every line of it is done (OrderLineProcessState Done or later).
const int ReadyToServe = 13, Done = 5;
app.MapGet("/api/stores/{storeId}/orders/external/kitchen-orders", (string storeId, ResourceStore store) =>
    Results.Json(new JsonArray(store.List($"stores/{storeId}/orders/external").OfType<JsonObject>()
        .Where(o => (int?)o["status"] < ReadyToServe).Select(o => AsKitchenOrder(store, storeId, o)).ToArray())));
app.MapPut("/api/stores/{storeId}/orders/external/{id}/actions/set-orderline-processstate", async (string storeId, string id, HttpRequest request, ResourceStore store) =>
{
    if (store.Get($"stores/{storeId}/orders/external/{id}") is not JsonObject order) return Results.NotFound();
    var change = await ReadAsync(request);
    var ids = (change["orderLineIds"] as JsonArray ?? []).Select(i => (string)i).ToHashSet(StringComparer.OrdinalIgnoreCase);
    return Results.Json(new JsonArray(OrderLines(order).Where(l => ids.Contains((string)l["id"]))
        .Select(l => Set(l, "processState", change["orderLineProcessState"]?.DeepClone()).DeepClone()).ToArray()));
});
app.MapGet("/api/stores/{storeId}/orders/external/{id}/actions/is-available-set-order-status", (string storeId, string id, ResourceStore store) =>
    store.Get($"stores/{storeId}/orders/external/{id}") is JsonObject order
        ? Results.Json(new { isAvailable = OrderLines(order).All(l => (int?)l["processState"] >= Done) })
        : Results.NotFound());

// The waiting screen: the store's external orders below ReadyToServe as being prepared and those at
// ReadyToServe as done, by their display ticket number and with their customer's name.
app.MapGet("/api/stores/{storeId}/customer-waiting", (string storeId, ResourceStore store) =>
{
    var orders = store.List($"stores/{storeId}/orders/external").OfType<JsonObject>().OrderBy(o => (int?)o["order"]?["displayTicketNumber"]).ToList();
    JsonArray Waiting(Func<int?, bool> status) => new(orders.Where(o => status((int?)o["status"]))
        .Select(o => (JsonNode)WithValues(new() { ["orderNumber"] = o["order"]?["displayTicketNumber"], ["customerFullName"] = o["customer"]?["name"] })).ToArray());
    return Results.Json(new JsonObject { ["prepearingList"] = Waiting(s => s < ReadyToServe), ["doneList"] = Waiting(s => s == ReadyToServe) });
});

// The day closure: the store's external orders not yet closed, with the members of its rows and the
// promised time its query filters on, paid when their payments cover the amount. Configuring it keeps
// its arguments and opens the starting amount. A day closure posted gets the store's next sequence
// number and its creation time, sets its id on the store's open cash statements, on the orders
// promised before its threshold and on the store's clocked-out shifts, and opens the next day's starting amount.
app.MapGet("/api/stores/{storeId}/orders/external/dayclosure-orders", (string storeId, ResourceStore store) =>
    Results.Json(new JsonArray(store.List($"stores/{storeId}/orders/external").OfType<JsonObject>()
        .Where(o => o["order"]?["dayClosureId"] is null).Select(o => AsDayClosureOrder(store, storeId, o)).ToArray())));
app.MapPost("/api/stores/{storeId}/day-closures/actions/configure", async (string storeId, HttpRequest request, ResourceStore store) =>
{
    var configuration = store.Put($"stores/{storeId}/day-closures/actions/configure", await ReadAsync(request));
    OpenStartingAmount(store, storeId);
    return Results.Json(configuration);
});
app.MapPost("/api/stores/{storeId}/day-closures", async (string storeId, HttpRequest request, ResourceStore store) =>
{
    var sequence = store.List($"stores/{storeId}/day-closures").Select(c => (int?)c["sequence"] ?? 0).DefaultIfEmpty().Max() + 1;
    var closure = store.Add($"stores/{storeId}/day-closures", Set(Set((await ReadAsync(request)).AsObject(), "sequence", sequence), "createdAt", DateTime.UtcNow));
    var closed = store.List($"stores/{storeId}/orders/external").Where(o => (DateTime?)o["promisedAt"] < (DateTime?)closure["promisedAtThreshold"])
        .Select(o => o["order"]).OfType<JsonObject>().Where(o => o["dayClosureId"] is null);
    var shifts = store.List("employees").SelectMany(e => store.List($"shifts/{e["id"]}/shiftsById")).OfType<JsonObject>()
        .Where(s => SameId(s["storeId"], storeId) && s["shiftEnd"] is not null && s["dayClosureId"] is null);
    foreach (var item in store.List($"stores/{storeId}/day-closures/cash-statements").OfType<JsonObject>().Where(s => s["dayClosureId"] is null).Concat(closed).Concat(shifts).ToList())
    {
        Set(item, "dayClosureId", closure["id"]?.DeepClone());
    }
    OpenStartingAmount(store, storeId);
    return Results.Json(closure);
});

// Courier actions on the stored external orders of every store (ExternalOrderStatusTypes by number):
// assign and deassign set and clear the courier of the listed orders, underway puts the courier's
// orders not yet on the road on delivery, and completed closes the courier's orders on the road.
const int OnDelivery = 15, ReadyForDelivery = 18, Completed = 50;
app.MapPost("/api/employees/{employeeId}/actions/assign-order", async (string employeeId, HttpRequest request, ResourceStore store) =>
{
    var ids = ((await ReadAsync(request))["externalOrderIds"] as JsonArray ?? []).Select(i => (string)i).ToHashSet(StringComparer.OrdinalIgnoreCase);
    return Results.Json(new JsonArray(ExternalOrders(store).Where(o => ids.Contains((string)o["id"])).Select(o => Set(o, "courierId", employeeId).DeepClone()).ToArray()));
});
app.MapPost("/api/employees/{employeeId}/actions/deassign-order", async (string employeeId, HttpRequest request, ResourceStore store) =>
{
    var ids = ((await ReadAsync(request))["externalOrderIds"] as JsonArray ?? []).Select(i => (string)i).ToHashSet(StringComparer.OrdinalIgnoreCase);
    var orders = ExternalOrders(store).Where(o => ids.Contains((string)o["id"]) && CourierIs(o, employeeId)).ToList();
    orders.ForEach(o => o.Remove("courierId"));
    return Results.Json(new JsonArray(orders.Select(o => o.DeepClone()).ToArray()));
});
app.MapPost("/api/employees/{employeeId}/actions/underway-order", (string employeeId, ResourceStore store) =>
    Results.Json(new JsonArray(ExternalOrders(store).Where(o => CourierIs(o, employeeId) && (int?)o["status"] < OnDelivery)
        .Select(o => Set(Set(o, "status", OnDelivery), "enrouteAt", DateTime.UtcNow).DeepClone()).ToArray())));
app.MapPost("/api/employees/{employeeId}/actions/completed-order", (string employeeId, ResourceStore store) =>
    Results.Json(new JsonArray(ExternalOrders(store).Where(o => CourierIs(o, employeeId) && (int?)o["status"] is >= OnDelivery and < ReadyForDelivery)
        .Select(o => Set(Set(o, "status", Completed), "completedAt", DateTime.UtcNow).DeepClone()).ToArray())));

// The app bar's counters: the store's external orders of no day closure by their stage (ExternalOrderStatusTypes
// by number): at the counter before Processing, for the kitchen from Processing to before Procured, ready from
// Procured to ReadyToServe, and en route from InDelivery to before ReadyForDelivery and at Completing.
const int Processing = 7, Procured = 11, InDelivery = 14, Completing = 42;
app.MapGet("/api/stores/{storeId}/orders/external/order-app-bar-views", (string storeId, ResourceStore store) =>
{
    var statuses = store.List($"stores/{storeId}/orders/external").Where(o => o["order"]?["dayClosureId"] is null).Select(o => (int?)o["status"] ?? 0).ToList();
    return Results.Json(new
    {
        counterCount = statuses.Count(s => s < Processing),
        readyForKitchenCount = statuses.Count(s => s is >= Processing and < Procured),
        readyForDeliveryCount = statuses.Count(s => s is >= Procured and <= ReadyToServe),
        enRouteCount = statuses.Count(s => s is >= InDelivery and < ReadyForDelivery or Completing)
    });
});

// Gift cards: found by their code (null when none has it); a reservation of no more than the card's
// remaining amount is a pending transaction, which acknowledged is spent from the card and deleted is dropped.
app.MapGet("/api/gift-cards/by-code/{code}", (string code, ResourceStore store) =>
    Results.Json(store.List("gift-cards").FirstOrDefault(c => string.Equals((string)c["code"], code, StringComparison.OrdinalIgnoreCase))));
app.MapPost("/api/gift-cards/{id}/actions/reservation", async (string id, HttpRequest request, ResourceStore store) =>
{
    var reservation = await ReadAsync(request);
    if (store.Get($"gift-cards/{id}") is not JsonObject card || (decimal?)reservation["amount"] > (decimal?)card["remainingAmount"])
    {
        return Results.Json(new JsonObject { ["success"] = false, ["failedMessage"] = "The gift card's remaining amount is too low." });
    }
    var transaction = store.Add($"gift-cards/{id}/transactions", new JsonObject
    {
        ["giftCardId"] = id, ["storeId"] = reservation["storeId"]?.DeepClone(), ["amount"] = reservation["amount"]?.DeepClone(),
        ["transactionSource"] = reservation["transactionSource"]?.DeepClone(), ["transactionAt"] = DateTime.UtcNow
    });
    return Results.Json(new JsonObject { ["success"] = true, ["giftCardTransaction"] = transaction.DeepClone() });
});
app.MapPost("/api/gift-cards/{id}/transactions/{transactionId}/actions/acknowledge", (string id, string transactionId, ResourceStore store) =>
{
    if (store.Get($"gift-cards/{id}") is not JsonObject card || store.Get($"gift-cards/{id}/transactions/{transactionId}") is not JsonObject transaction)
    {
        return Results.NotFound();
    }
    var amount = (decimal?)transaction["amount"] ?? 0;
    Set(Set(card, "remainingAmount", ((decimal?)card["remainingAmount"] ?? 0) - amount), "spentAmount", ((decimal?)card["spentAmount"] ?? 0) + amount);
    return Results.Json(Set(transaction, "acknowledged", true));
});
app.MapPost("/api/gift-cards/{id}/transactions/{transactionId}/actions/delete", (string id, string transactionId, ResourceStore store) =>
    store.Delete($"gift-cards/{id}/transactions/{transactionId}") ? Results.NoContent() : Results.NotFound());

// Couriers: the store's active employees of a courier's role (Courier, CourierDriver, Driver), and the
// store's orders on a courier that are not yet back (below ReadyForDelivery), as listed orders.
const long CourierRoles = 1L << 28 | 1L << 29 | 1L << 30;
app.MapGet("/api/stores/{storeId}/employees/available-couriers", (string storeId, ResourceStore store) =>
    Results.Json(new JsonArray(store.List($"stores/{storeId}/employees").OfType<JsonObject>()
        .Where(e => (bool?)e["isActive"] != false && new[] { "employeeType", "primairyRole", "secondaryEmployeeType" }.Any(r => ((long?)e[r] & CourierRoles) > 0))
        .Select(e => WithColor(e.DeepClone().AsObject())).ToArray())));
app.MapGet("/api/stores/{storeId}/orders/external/courier-owner-open-orders", (string storeId, ResourceStore store) =>
    Results.Json(new JsonArray(store.List($"stores/{storeId}/orders/external").OfType<JsonObject>()
        .Where(o => o["courierId"] is not null && (int?)o["status"] < ReadyForDelivery).Select(o => AsListed(store, storeId, o.DeepClone().AsObject())).ToArray())));

// The store's employee list: each with its display colour as the list's colour, and its shifts; the day
// closure's employees are the store's employees with their shifts.
app.MapGet("/api/stores/{storeId}/employees", (string storeId, ResourceStore store) =>
    Results.Json(new JsonArray(store.List($"stores/{storeId}/employees").Select(e => WithShifts(store, storeId, WithColor(e.DeepClone().AsObject()))).ToArray())));
app.MapGet("/api/stores/{storeId}/employees/day-closure-employees", (string storeId, ResourceStore store) =>
    Results.Json(new JsonArray(store.List($"stores/{storeId}/employees").Select(e => WithShifts(store, storeId, e.DeepClone().AsObject())).ToArray())));

// Clocking: clock-in opens a shift among the employee's shifts, and clock-out closes its open shifts; the
// employee's last shift is the latest started; a shift's wallet is the employee's wallet-ledger rows posted for it,
// each given its creation time when posted.
app.MapPost("/api/employees/{employeeId}/actions/clock-in", async (string employeeId, HttpRequest request, ResourceStore store) =>
{
    var clockIn = await ReadAsync(request);
    return Results.Json(store.Add($"shifts/{employeeId}/shiftsById", new JsonObject
    {
        ["employeeId"] = employeeId, ["storeId"] = clockIn["storeId"]?.DeepClone(), ["clockedInBy"] = clockIn["loggedInEmployeeId"]?.DeepClone(),
        ["vehicleId"] = clockIn["vehicleId"]?.DeepClone(), ["shiftStart"] = DateTime.UtcNow, ["createdAt"] = DateTime.UtcNow
    }));
});
app.MapPost("/api/employees/{employeeId}/actions/clock-out", async (string employeeId, HttpRequest request, ResourceStore store) =>
{
    var clockOut = await ReadAsync(request);
    return Results.Json(new JsonArray(store.List($"shifts/{employeeId}/shiftsById").OfType<JsonObject>().Where(s => s["shiftEnd"] is null)
        .Select(s => Set(Set(s, "shiftEnd", DateTime.UtcNow), "clockedOutBy", clockOut["loggedInEmployeeId"]?.DeepClone()).DeepClone()).ToArray()));
});
// The open shifts: each shift that clock-in opened and clock-out has not closed, one row each, with its store,
// day closure, employee, name, role, date and start (no end, as it is open) and its wallet-ledger rows as its wallet.
app.MapGet("/api/shifts/get-open-shifts", (ResourceStore store) =>
    Results.Json(new JsonArray(store.List("employees").SelectMany(e => store.List($"shifts/{e["id"]}/shiftsById").Where(s => s["shiftEnd"] is null)
        .Select(s => (JsonNode)WithValues(new()
        {
            ["shiftId"] = s["id"], ["storeId"] = s["storeId"], ["dayClosureId"] = s["dayClosureId"], ["employee"] = e, ["name"] = $"{e["firstName"]} {e["surname"]}",
            ["employeeType"] = e["employeeType"], ["date"] = s["shiftStart"], ["startTime"] = s["shiftStart"],
            ["wallets"] = new JsonArray(store.List($"stores/{s["storeId"]}/employees/{e["id"]}/wallet-ledger").Where(w => SameId(w["shiftId"], s["id"])).Select(w => w.DeepClone()).ToArray())
        }))).ToArray())));
// The store shifts: each shift that clock-in opened, one row each, with its store, day closure, employee, name,
// role, start date and time, end date and time once clocked out, and the hours between start and end.
app.MapGet("/api/shifts/store-shifts", (ResourceStore store) =>
    Results.Json(new JsonArray(store.List("employees").SelectMany(e => store.List($"shifts/{e["id"]}/shiftsById")
        .Select(s => (JsonNode)WithValues(new()
        {
            ["shiftId"] = s["id"], ["storeId"] = s["storeId"], ["dayClosureId"] = s["dayClosureId"], ["employeeId"] = e["id"], ["name"] = $"{e["firstName"]} {e["surname"]}",
            ["employeeType"] = e["employeeType"], ["startDate"] = s["shiftStart"], ["endDate"] = s["shiftEnd"], ["startTime"] = s["shiftStart"], ["endTime"] = s["shiftEnd"],
            ["hours"] = s["shiftEnd"] is null ? null : ((DateTime)s["shiftEnd"] - (DateTime)s["shiftStart"]).TotalHours
        }))).ToArray())));
app.MapGet("/api/shifts/{employeeId}/shift", (string employeeId, ResourceStore store) =>
    store.List($"shifts/{employeeId}/shiftsById").OrderByDescending(s => (DateTime?)s["shiftStart"]).FirstOrDefault() is { } shift ? Results.Json(shift) : Results.NotFound());
// A vehicle's history: the shifts of the store's employees clocked in on it, with the courier's name.
app.MapGet("/api/stores/{storeId}/vehicles/{vehicleId}/history", (string storeId, string vehicleId, ResourceStore store) =>
    Results.Json(new JsonArray(store.List($"stores/{storeId}/employees").SelectMany(e => store.List($"shifts/{e["id"]}/shiftsById")
        .Where(s => SameId(s["vehicleId"], vehicleId)).Select(s => (JsonNode)new JsonObject
        {
            ["vehicleId"] = vehicleId, ["courierName"] = $"{e["firstName"]} {e["surname"]}", ["startDate"] = s["shiftStart"]?.DeepClone(),
            ["endDate"] = s["shiftEnd"]?.DeepClone(), ["createdAt"] = s["createdAt"]?.DeepClone()
        })).ToArray())));
app.MapPost("/api/stores/{storeId}/employees/{employeeId}/wallet-ledger", async (string storeId, string employeeId, HttpRequest request, ResourceStore store) =>
    Results.Json(store.Add($"stores/{storeId}/employees/{employeeId}/wallet-ledger", Set((await ReadAsync(request)).AsObject(), "createdAt", DateTime.UtcNow))));
app.MapGet("/api/stores/{storeId}/employees/{employeeId}/wallet-ledger/{shiftId}", (string storeId, string employeeId, string shiftId, ResourceStore store) =>
    Results.Json(new JsonArray(store.List($"stores/{storeId}/employees/{employeeId}/wallet-ledger").Where(w => SameId(w["shiftId"], shiftId)).Select(w => w.DeepClone()).ToArray())));

// Employees: one added to a store is answered under employees/{id} too, and one put to employees
// replaces it in every store that lists it.
app.MapPost("/api/stores/{storeId}/employees", async (string storeId, HttpRequest request, ResourceStore store) =>
{
    var employee = store.Add($"stores/{storeId}/employees", await ReadAsync(request));
    store.Put("employees", employee.DeepClone());
    return Results.Json(employee);
});
app.MapPut("/api/employees", async (HttpRequest request, ResourceStore store) =>
{
    var employee = store.Put("employees", await ReadAsync(request));
    foreach (var path in store.List("stores").Select(s => $"stores/{s["id"]}/employees/{employee["id"]}").Where(p => store.Get(p) is not null))
    {
        store.Put(path, employee.DeepClone());
    }
    return Results.Json(employee);
});
// An employee's activate and deactivate actions set its active flag, and that of each store's row of it.
foreach (var (action, active) in new[] { ("activate", true), ("deactivate", false) })
{
    app.MapPost($"/api/employees/{{id}}/actions/{action}", (string id, ResourceStore store) =>
    {
        if (store.Get($"employees/{id}") is not JsonObject employee) return Results.NotFound();
        foreach (var row in store.List("stores").Select(s => store.Get($"stores/{s["id"]}/employees/{id}")).OfType<JsonObject>())
        {
            Set(row, "isActive", active);
        }
        return Results.Json(Set(employee, "isActive", active));
    });
}

// Shifts: the changed start, end and remark of each posted shift are set on the employee's stored
// shift, and the last one changed is answered.
app.MapPut("/api/shifts/{employeeId}/update-shift", async (string employeeId, HttpRequest request, ResourceStore store) =>
{
    JsonObject changed = null;
    foreach (var shift in (await ReadAsync(request)).AsArray().OfType<JsonObject>())
    {
        if (store.Get($"shifts/{employeeId}/shiftsById/{shift["id"]}") is JsonObject stored)
        {
            foreach (var member in new[] { "shiftStart", "shiftEnd", "remark" }.Where(m => shift[m] is not null))
            {
                stored[member] = shift[member].DeepClone();
            }
            changed = stored;
        }
    }
    return changed is null ? Results.NotFound() : Results.Json(changed);
});

// Customers: one put is stored as the data layer stores customers, the active and inactive actions set
// the stored customer's active flag, and a customer's orders are its external orders, with their lines
// as products, each option naming the line it belongs to.
app.MapPut("/api/stores/{storeId}/customers", async (string storeId, HttpRequest request, ResourceStore store) =>
    Results.Json(store.Put($"stores/{storeId}/customers", AsStoredCustomer((await ReadAsync(request)).AsObject()))));
app.MapGet("/api/stores/{storeId}/customers/{id}/orders", (string storeId, string id, ResourceStore store) =>
    Results.Json(new JsonArray(store.List($"stores/{storeId}/orders/external").OfType<JsonObject>()
        .Where(o => string.Equals((string)o["customerId"], id, StringComparison.OrdinalIgnoreCase)).Select(AsCustomerOrder).ToArray())));
foreach (var (action, active) in new[] { ("active", true), ("inactive", false) })
{
    app.MapPost($"/api/stores/{{storeId}}/customers/{{id}}/actions/{action}", (string storeId, string id, ResourceStore store) =>
        store.Get($"stores/{storeId}/customers/{id}") is JsonObject customer ? Results.Json(Set(customer, "active", active)) : Results.NotFound());
}

// Notifications: the list holds the asked employee's only; read and archived are set on the stored
// ones, by the id posted or the ids of the notifications posted.
app.MapGet("/api/notifications", (string employeeId, ResourceStore store) =>
    Results.Json(new JsonArray(store.List("notifications").Where(n => string.Equals((string)n["employeeId"], employeeId, StringComparison.OrdinalIgnoreCase)).Select(n => n.DeepClone()).ToArray())));
foreach (var (action, member) in new[] { ("update-mark-as-read", "isRead"), ("update-mark-all-as-read", "isRead"), ("update-all-archived", "isArchived") })
{
    app.MapPut($"/api/notifications/{{employeeId}}/actions/{action}", async (HttpRequest request, ResourceStore store) =>
    {
        var body = await ReadAsync(request);
        var ids = body is JsonArray list ? list.Select(n => (string)n?["id"]) : [(string)body];
        return Results.Json(new JsonArray(ids.Select(id => store.Get($"notifications/{id}")).OfType<JsonObject>().Select(n => Set(n, member, true).DeepClone()).ToArray()));
    });
}

// Phone calls: a new call and a changed one are published through the hub, as the phone integration's server does.
app.MapPost("/api/stores/{storeId}/phone-calls", async (string storeId, HttpRequest request, ResourceStore store, IHubContext<NotificationHub> hub) =>
    Results.Json(await PublishAsync(hub, "phone-call.created", store.Add($"stores/{storeId}/phone-calls", await ReadAsync(request)))));
app.MapPut("/api/stores/{storeId}/phone-calls", async (string storeId, HttpRequest request, ResourceStore store, IHubContext<NotificationHub> hub) =>
    Results.Json(await PublishAsync(hub, "phone-call.updated", store.Put($"stores/{storeId}/phone-calls", await ReadAsync(request)))));
app.MapPost("/api/stores/{storeId}/phone-calls/{id}/actions/handled", async (string storeId, string id, ResourceStore store, IHubContext<NotificationHub> hub) =>
    store.Get($"stores/{storeId}/phone-calls/{id}") is JsonObject call
        ? Results.Json(await PublishAsync(hub, "phone-call.updated", Set(Set(call, "isHandled", true), "handledAt", DateTime.UtcNow)))
        : Results.NotFound());

// The web shop's switches set the status that its status route answers.
app.MapPut("/api/ssc/stores/{storeId}/settings/{**action}", (string storeId, string action, ResourceStore store) =>
{
    var status = store.Get($"ssc/stores/{storeId}/status") as JsonObject ?? (JsonObject)store.Put($"ssc/stores/{storeId}/status", new JsonObject { ["storeId"] = storeId });
    action = action.ToLowerInvariant();
    var (member, value) = action switch
    {
        "open" => ("closed", false),
        "closed" => ("closed", true),
        "tempclosed" => ("tempClosed", true),
        "delivery/activate" => ("deliveryActive", true),
        "delivery/deactivate" => ("deliveryActive", false),
        "takeout/activate" => ("takeOutActive", true),
        "takeout/deactivate" => ("takeOutActive", false),
        _ => (null, false)
    };
    if (member is null) return Results.NotFound();
    if (action == "open") status["tempClosed"] = false;
    return Results.Json(Set(status, member, value));
});

// A POS message once seen, and an operation state's note once seen by the customer, are marked so on the stored item.
app.MapGet("/api/stores/{storeId}/pos-messages", (string storeId, ResourceStore store) =>
    Results.Json(new JsonArray(store.List($"stores/{storeId}/pos-messages").Where(m => m["seen"]?.GetValue<bool>() != true).Select(m => m.DeepClone()).ToArray())));
app.MapPost("/api/stores/{storeId}/pos-messages/{id}/set-seen", (string storeId, string id, ResourceStore store) =>
    store.Get($"stores/{storeId}/pos-messages/{id}") is JsonObject message ? Results.Json(Set(message, "seen", true)) : Results.NotFound());
app.MapPost("/api/stores/{storeId}/operationstate/{id}/seen-customer", (string storeId, string id, ResourceStore store) =>
    store.Get($"stores/{storeId}/operationstate/histories/{id}") is JsonObject history ? Results.Json(Set(history, "seenByCustomer", true)) : Results.NotFound());

// A table's status posted is set on the table among the stored restaurant's floors (its FloorsJson, as the
// program writes it).
app.MapPost("/api/stores/{storeId}/restaurants/table-status", async (string storeId, HttpRequest request, ResourceStore store) =>
{
    var status = await ReadAsync(request);
    if (store.Get($"stores/{storeId}/restaurants") is not JsonObject restaurant || JsonNode.Parse((string)restaurant["floorsJson"] ?? "[]") is not JsonArray floors)
    {
        return Results.NotFound();
    }
    var table = floors.OfType<JsonObject>().Where(f => SameId(f["Id"], status["floorId"])).SelectMany(f => f["Items"] as JsonArray ?? [])
        .OfType<JsonObject>().FirstOrDefault(t => SameId(t["Id"], status["tableId"]));
    if (table is null) return Results.NotFound();
    Set(table, "Status", status["tableStatus"]?.DeepClone());
    restaurant["floorsJson"] = floors.ToJsonString();
    return Results.Json(status);
});

app.MapGet("/api/{**path}", (string path, ResourceStore store) => store.Get(path) is { } node ? Results.Json(node) : Results.NotFound());
app.MapPost("/api/{**path}", async (string path, HttpRequest request, ResourceStore store) => Results.Json(store.Add(path, await ReadAsync(request))));
app.MapPut("/api/{**path}", async (string path, HttpRequest request, ResourceStore store) => Results.Json(store.Put(path, await ReadAsync(request))));
app.MapPatch("/api/{**path}", async (string path, HttpRequest request, ResourceStore store) => Results.Json(store.Put(path, await ReadAsync(request))));
app.MapDelete("/api/{**path}", (string path, ResourceStore store) => store.Delete(path) ? Results.NoContent() : Results.NotFound());

app.Run();

static JsonObject WithoutPassword(JsonObject user)
{
    var copy = user.DeepClone().AsObject();
    copy.Remove("password");
    return copy;
}

// A listed order's id, times, sales area type, sales channel, payments, amount and ticket numbers,
// its customer's name, phone and address with the point, the store's point, the distance in metres
// between the two points and the courier, as the order list's, map's and route's rows read them.
static JsonObject AsListed(ResourceStore store, string storeId, JsonObject order)
{
    var inner = order["order"];
    var customer = order["customer"];
    var salesChannel = order["salesChannelId"] is { } salesChannelId ? store.Get($"sales-channels/{salesChannelId}") : null;
    var location = store.Get($"stores/{storeId}")?["location"];
    var courier = order["courierId"] is { } courierId ? store.Get($"employees/{courierId}") : null;
    var listed = new Dictionary<string, JsonNode>
    {
        ["externalOrderId"] = order["id"],
        ["endTime"] = order["promisedAt"],
        ["deliveryTime"] = order["promisedAt"],
        ["orderTime"] = order["createdAt"],
        ["productLineId"] = inner?["productLineId"],
        ["orderType"] = inner?["orderType"],
        ["salesAreaType"] = inner?["salesAreaType"],
        ["amount"] = inner?["amount"],
        ["comment"] = inner?["comment"],
        ["ticketNumber"] = inner?["ticketNumber"],
        ["displayTicketNumber"] = inner?["displayTicketNumber"],
        ["salesChannel"] = salesChannel?["name"],
        ["salesChannelClientIdentifier"] = salesChannel?["clientIdentifier"],
        ["name"] = customer?["name"],
        ["phoneNumber"] = customer?["phoneNumber"],
        ["street"] = customer?["street"],
        ["flatNumber"] = customer?["flatNumber"],
        ["zipCode"] = customer?["zipCode"],
        ["city"] = customer?["city"],
        ["orderLat"] = customer?["lat"],
        ["orderLong"] = customer?["long"],
        ["storeLat"] = location?["lat"],
        ["storeLong"] = location?["long"],
        ["courierName"] = courier is null ? null : (JsonNode)$"{courier["firstName"]} {courier["surname"]}",
        ["courierDisplayColor"] = courier?["displayColor"],
        ["payments"] = store.Get($"stores/{storeId}/orders/{order["orderId"]}/payments") ?? new JsonArray(),
        ["distance"] = location?["lat"] is null || (double?)customer?["lat"] is null or 0 ? null
            : Math.Round(Metres([[(double)location["long"], (double)location["lat"]], [(double)customer["long"], (double)customer["lat"]]]))
    };
    foreach (var (member, value) in listed.Where(i => i.Value is not null))
    {
        order[member] = value.DeepClone();
    }
    return order;
}

// A customer as the data layer stores it: a missing name, phone number or e-mail address is "".
static JsonObject AsStoredCustomer(JsonObject customer)
{
    foreach (var member in new[] { "name", "phoneNumber", "emailAddress" })
    {
        customer[member] ??= string.Empty;
    }
    return customer;
}

// An order that gives no point of its own takes its customer's, as the server fills it from the address.
static void TakeCustomersPoint(JsonNode order, JsonObject customer)
{
    if ((decimal?)order["long"] is null or 0)
    {
        order["lat"] = customer["lat"]?.DeepClone();
        order["long"] = customer["long"]?.DeepClone();
    }
}

// A kitchen order: the members of the kitchen's view, from the order, its inner order and customer, with
// the name of its sales area in its product line's published menu and its lines flat.
static JsonObject AsKitchenOrder(ResourceStore store, string storeId, JsonObject order)
{
    var inner = order["order"];
    var customer = order["customer"];
    var menuId = store.Get($"stores/{storeId}/product-lines/{inner?["productLineId"]}")?["menuId"];
    var salesArea = (store.Get($"menus/{menuId}/versions/latest-published")?["menuMasterData"]?["salesArea"]?["salesAreas"] as JsonArray ?? [])
        .FirstOrDefault(a => (string)a["id"] == (string)inner?["salesAreaId"]);
    var kitchen = new Dictionary<string, JsonNode>
    {
        ["orderId"] = order["orderId"],
        ["externalOrderId"] = order["id"],
        ["status"] = order["status"],
        ["orderType"] = inner?["orderType"],
        ["endTime"] = order["targetKitchenEndTime"],
        ["targetKitchenEndTime"] = order["targetKitchenEndTime"],
        ["name"] = customer?["name"],
        ["customerName"] = customer?["name"],
        ["phoneNumber"] = customer?["phoneNumber"],
        ["street"] = customer?["street"],
        ["flatNumber"] = customer?["flatNumber"],
        ["zipCode"] = customer?["zipCode"],
        ["city"] = customer?["city"],
        ["salesArea"] = (salesArea?["name"] as JsonObject)?.FirstOrDefault().Value,
        ["salesAreaType"] = inner?["salesAreaType"],
        ["displayTicketNumber"] = inner?["displayTicketNumber"],
        ["deliveryTime"] = order["promisedAt"],
        ["orderTime"] = order["createdAt"],
        ["startTime"] = order["orderSort"],
        ["kitchenStartAt"] = order["kitchenStartAt"],
        ["customerRemark"] = inner?["comment"],
        ["currentKitchenSequenceType"] = order["currentKitchenSequenceType"],
        ["completedKitchenStations"] = order["completedKitchenStations"],
        ["orderLines"] = new JsonArray(FlatOrderLines(order).ToArray())
    };
    return WithValues(kitchen);
}

// A day closure's order: the members of its row from the order and its inner order, its payments and
// whether they cover its amount.
static JsonObject AsDayClosureOrder(ResourceStore store, string storeId, JsonObject order)
{
    var inner = order["order"];
    var payments = store.Get($"stores/{storeId}/orders/{order["orderId"]}/payments") as JsonArray ?? [];
    var row = new Dictionary<string, JsonNode>
    {
        ["orderId"] = order["orderId"],
        ["externalOrderId"] = order["id"],
        ["salesChannelId"] = order["salesChannelId"],
        ["status"] = order["status"],
        ["promisedAt"] = order["promisedAt"],
        ["orderType"] = inner?["orderType"],
        ["amount"] = inner?["amount"],
        ["amountExTax"] = inner?["amountExTax"],
        ["amountTax"] = inner?["amountTax"],
        ["displayTicketNumber"] = inner?["displayTicketNumber"],
        ["orderTime"] = order["createdAt"],
        ["payments"] = payments,
        ["isPaid"] = payments.Sum(p => (decimal?)p["value"] ?? 0) >= ((decimal?)inner?["amount"] ?? 0)
    };
    return WithValues(row);
}

// The store's next starting amount, when one is configured: an open cash statement (of no day closure)
// of type Income and ledger type StartingAmount (DayClosureCashStatementTypes and LedgerTypes by number).
static void OpenStartingAmount(ResourceStore store, string storeId)
{
    if (store.Get($"stores/{storeId}/day-closures/actions/configure")?["startingAmount"] is not { } amount || (decimal)amount == 0) return;
    store.Add($"stores/{storeId}/day-closures/cash-statements", new JsonObject
    {
        ["storeId"] = storeId, ["type"] = 0, ["ledgerType"] = 8, ["amountExTax"] = amount.DeepClone(), ["amountIncTax"] = amount.DeepClone(),
        ["receiptDateTime"] = DateTime.UtcNow, ["createdAt"] = DateTime.UtcNow
    });
}

// A customer's order: its id, amount and creation, and its lines flat as its products, each option
// naming the line it belongs to.
static JsonObject AsCustomerOrder(JsonObject order)
{
    var lines = FlatOrderLines(order).ToList();
    var products = lines.Select(l => WithValues(new()
    {
        ["id"] = l["id"],
        ["quantity"] = l["quantity"],
        ["name"] = l["name"],
        ["price"] = l["linePrice"],
        ["parentId"] = l["parentId"],
        ["parentName"] = (string)lines.FirstOrDefault(p => l["parentId"] is not null && (string)p["id"] == (string)l["parentId"])?["name"] ?? string.Empty
    }));
    return WithValues(new() { ["orderId"] = order["id"], ["amount"] = order["order"]?["amount"], ["orderDate"] = order["createdAt"], ["products"] = new JsonArray(products.ToArray()) });
}

// An object of copies of the members that have a value.
static JsonObject WithValues(Dictionary<string, JsonNode> members) =>
    new(members.Where(i => i.Value is not null).Select(i => KeyValuePair.Create(i.Key, i.Value.DeepClone())));

// The order's lines as posted; each holds its options as its "choices".
static IEnumerable<JsonObject> OrderLines(JsonObject order) => (order["order"]?["orderLines"] as JsonArray ?? []).OfType<JsonObject>();

// Copies of the order's lines as the data layer keeps them, flat: each option after its line, naming it as its parent.
static IEnumerable<JsonObject> FlatOrderLines(JsonObject order) =>
    OrderLines(order).SelectMany(l => (l["choices"] as JsonArray ?? []).OfType<JsonObject>()
        .Select(c => Set(c.DeepClone().AsObject(), "parentId", l["id"]?.DeepClone())).Prepend(l.DeepClone().AsObject()));

// An employee's shifts as the employee list reads them: its last ten, its open one as its current shift,
// and the wallet-ledger rows posted for that shift as its wallet.
static JsonObject WithShifts(ResourceStore store, string storeId, JsonObject employee)
{
    var shifts = store.List($"shifts/{employee["id"]}/shiftsById").OrderByDescending(s => (DateTime?)s["shiftStart"]).ToList();
    if (shifts.Count == 0) return employee;
    employee["shifts"] = new JsonArray(shifts.Take(10).Select(s => s.DeepClone()).ToArray());
    if (shifts.FirstOrDefault(s => s["shiftEnd"] is null) is { } current)
    {
        employee["currentShift"] = current.DeepClone();
        employee["wallets"] = new JsonArray(store.List($"stores/{storeId}/employees/{employee["id"]}/wallet-ledger")
            .Where(w => SameId(w["shiftId"], current["id"])).Select(w => w.DeepClone()).ToArray());
    }
    return employee;
}

static JsonObject WithColor(JsonObject employee) => employee["displayColor"] is { } color ? Set(employee, "color", color.DeepClone()) : employee;

static IEnumerable<JsonObject> ExternalOrders(ResourceStore store) =>
    store.List("stores").SelectMany(s => store.List($"stores/{s["id"]}/orders/external")).OfType<JsonObject>();

static bool CourierIs(JsonObject order, string employeeId) => string.Equals((string)order["courierId"], employeeId, StringComparison.OrdinalIgnoreCase);

static bool SameId(JsonNode id, JsonNode other) => string.Equals((string)id, (string)other, StringComparison.OrdinalIgnoreCase);

static JsonObject Set(JsonObject item, string member, JsonNode value)
{
    item[member] = value;
    return item;
}

// The hub's message: its metadata and its content as JSON, sent to every connected client.
static async Task<JsonNode> PublishAsync(IHubContext<NotificationHub> hub, string routingKey, JsonNode content)
{
    await hub.Clients.All.SendAsync("Receive", new JsonObject
    {
        ["metadata"] = new JsonObject { ["id"] = Guid.NewGuid(), ["correlationId"] = Guid.NewGuid(), ["timestamp"] = DateTime.UtcNow, ["routingKey"] = routingKey, ["groups"] = new JsonArray() },
        ["contentJson"] = content.ToJsonString()
    });
    return content;
}

// The length in metres of the line through the points [longitude, latitude], in degrees.
static double Metres(double[][] points)
{
    var radians = points.Select(p => p.Select(v => v * Math.PI / 180).ToArray()).ToArray();
    return radians.Zip(radians.Skip(1), (a, b) => 2 * 6371000 * Math.Asin(Math.Sqrt(
        Math.Pow(Math.Sin((b[1] - a[1]) / 2), 2) + Math.Cos(a[1]) * Math.Cos(b[1]) * Math.Pow(Math.Sin((b[0] - a[0]) / 2), 2)))).Sum();
}

static string Postcode(string zipCode) => zipCode?.Replace(" ", string.Empty).ToUpperInvariant();

static async Task<JsonNode> ReadAsync(HttpRequest request)
{
    using var reader = new StreamReader(request.Body);
    var body = await reader.ReadToEndAsync();
    return string.IsNullOrWhiteSpace(body) ? new JsonObject() : JsonNode.Parse(body);
}

namespace DalleRio.Stubs.Server
{
    /// <summary>
    /// Resources by path: a collection path holds its items by id, and any other path holds the one
    /// document last put there.
    /// </summary>
    public class ResourceStore
    {
        private readonly ConcurrentDictionary<string, ConcurrentDictionary<string, JsonNode>> _collections = new(StringComparer.OrdinalIgnoreCase);
        private readonly ConcurrentDictionary<string, JsonNode> _documents = new(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The seed file maps collection paths to their first items; an empty list makes an empty
        /// collection, and an object is the document at its path.
        /// </summary>
        public static ResourceStore Load(string seedFile)
        {
            var store = new ResourceStore();
            if (File.Exists(seedFile) && JsonNode.Parse(File.ReadAllText(seedFile)) is JsonObject seed)
            {
                foreach (var (path, items) in seed)
                {
                    if (items is JsonObject document)
                    {
                        store._documents[Trim(path)] = document.DeepClone();
                        continue;
                    }
                    store._collections.GetOrAdd(Trim(path), _ => new(StringComparer.OrdinalIgnoreCase));
                    foreach (var item in items!.AsArray())
                    {
                        store.Add(path, item!.DeepClone());
                    }
                }
            }
            return store;
        }

        public IEnumerable<JsonNode> List(string path) => _collections.TryGetValue(Trim(path), out var items) ? items.Values : [];

        public JsonNode Get(string path)
        {
            path = Trim(path);
            if (_documents.TryGetValue(path, out var document)) return document;
            if (_collections.TryGetValue(path, out var items)) return new JsonArray(items.Values.Select(i => i.DeepClone()).ToArray());
            var (parent, id) = Split(path);
            return parent is not null && _collections.TryGetValue(parent, out var siblings) && siblings.TryGetValue(id, out var item) ? item : null;
        }

        /// <summary>
        /// An item posted without an id, or with the empty one, gets a new id; so does an item posted
        /// inside it beside the empty id that names it (an order's "order" and "orderId").
        /// </summary>
        public JsonNode Add(string path, JsonNode node)
        {
            if (WithoutNulls(node) is JsonObject item)
            {
                foreach (var (name, value) in item.ToList())
                {
                    if (name.EndsWith("Id") && item[name[..^2]] is JsonObject inner && value?.ToString() == Guid.Empty.ToString())
                    {
                        inner["id"] = NewId(IdOf(inner));
                        item[name] = IdOf(inner);
                    }
                }
                item["id"] = NewId(IdOf(item));
                _collections.GetOrAdd(Trim(path), _ => new(StringComparer.OrdinalIgnoreCase))[IdOf(item)] = item;
            }
            return node;
        }

        /// <summary>
        /// A list of settings put onto a list updates its items by key and adds the new keys; an item
        /// put to its collection or its own path replaces it; anything else is the document at the path.
        /// </summary>
        public JsonNode Put(string path, JsonNode node)
        {
            path = Trim(path);
            node = WithoutNulls(node);
            var (parent, id) = Split(path);
            if (node is JsonArray list && list.All(i => i is JsonObject setting && setting["key"] is not null))
            {
                var settings = (Get(path) as JsonArray)?.Select(i => i.DeepClone()).ToList() ?? [];
                foreach (var setting in list.Select(i => i.DeepClone().AsObject()))
                {
                    var index = settings.FindIndex(i => (string)i["key"] == (string)setting["key"]);
                    setting["id"] = NewId(IdOf(setting) is { } settingId && settingId != Guid.Empty.ToString() ? settingId : index < 0 ? null : IdOf(settings[index].AsObject()));
                    if (index < 0) settings.Add(setting); else settings[index] = setting;
                }
                return _documents[path] = new JsonArray(settings.ToArray());
            }
            if (parent is not null && _collections.TryGetValue(parent, out var items) && (items.ContainsKey(id) || IdOf(node as JsonObject) == id))
            {
                return items[id] = node;
            }
            if (_collections.TryGetValue(path, out var collection) && IdOf(node as JsonObject) is { } itemId)
            {
                return collection[itemId] = node;
            }
            return _documents[path] = node;
        }

        public bool Delete(string path)
        {
            path = Trim(path);
            var (parent, id) = Split(path);
            return _documents.TryRemove(path, out _) | _collections.TryRemove(path, out _)
                | (parent is not null && _collections.TryGetValue(parent, out var items) && items.TryRemove(id, out _));
        }

        private static string IdOf(JsonObject item) => item?["id"]?.ToString() ?? item?["Id"]?.ToString();

        private static string NewId(string id) => id is null || id == Guid.Empty.ToString() ? Guid.NewGuid().ToString() : id;

        /// <summary>
        /// Null members are left out, so that the program reads a stored item into its view models,
        /// whose members may not be nullable.
        /// </summary>
        private static JsonNode WithoutNulls(JsonNode node)
        {
            if (node is JsonObject item)
            {
                foreach (var (name, value) in item.ToList())
                {
                    if (value is null) item.Remove(name); else WithoutNulls(value);
                }
            }
            else if (node is JsonArray list)
            {
                foreach (var value in list) WithoutNulls(value);
            }
            return node;
        }

        private static string Trim(string path) => path.Split('?')[0].Trim('/');

        private static (string Parent, string Id) Split(string path)
        {
            var index = path.LastIndexOf('/');
            return index < 0 ? (null, path) : (path[..index], path[(index + 1)..]);
        }
    }

    /// <summary>
    /// Clients join groups and publish messages to a group; the hub hands each message on to the group.
    /// </summary>
    public class NotificationHub : Microsoft.AspNetCore.SignalR.Hub
    {
        public async Task SubscribeToGroups(List<string> groups)
        {
            foreach (var group in groups) await Groups.AddToGroupAsync(Context.ConnectionId, group);
        }

        public async Task UnsubscribeFromGroups(List<string> groups)
        {
            foreach (var group in groups) await Groups.RemoveFromGroupAsync(Context.ConnectionId, group);
        }

        public Task Publish(string group, JsonElement message) =>
            (group == "all" ? Clients.All : Clients.Group(group)).SendAsync("Receive", message);
    }
}
