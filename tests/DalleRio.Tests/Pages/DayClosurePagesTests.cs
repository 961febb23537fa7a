using System.Security.Claims;
using System.Text.Json;
using Bunit;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Identity;
using DalleRio.Web.Domain;
using DalleRio.Web.Client.Pages.DayClosure;
using DalleRio.Web.Domain.Enums;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class DayClosurePagesTests : PagesContext
{
    private readonly List<JsonElement> _created = new();

    /// <summary>
    /// Start 200 and orders cash 1000 make 1200 in the register; counting 1230 and keeping it there
    /// books the 30 counted too many as a difference.
    /// </summary>
    [Fact]
    public async Task CountingCashBooksTheDifferenceWithTheCalculatedAmount()
    {
        var provider = RenderWithDialogs();
        await provider.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<CashStatementDialog>("",
            new DialogParameters { { nameof(CashStatementDialog.OrdersCashAmount), 1000m } }));

        provider.WaitForAssertion(() => Assert.Single(_created));
        Click(provider, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Numpad"]);
        foreach (var key in new[] { "1", "2", "3", "0", "Ok" })
        {
            Click(provider, key);
        }
        Click(provider, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.Confirm"]);
        Click(provider, L["No"]);
        Click(provider, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.KeepInRegister"]);

        provider.WaitForAssertion(() => Assert.Equal(2, _created.Count));
        Assert.Equal((int)DayClosureCashStatementLedgerTypes.CalculatedRevenue, _created[0].GetProperty("ledgerType").GetInt32());
        Assert.Equal((int)DayClosureCashStatementLedgerTypes.Difference, _created[1].GetProperty("ledgerType").GetInt32());
        Assert.Equal(30m, _created[1].GetProperty("amountIncTax").GetDecimal());
    }

    /// <summary>
    /// A calculated amount stored at 900 while the orders cash is 1000 is replaced, not added to:
    /// counting 1230 still books 30 as the difference.
    /// </summary>
    [Fact]
    public async Task AnOutdatedCalculatedAmountIsReplaced()
    {
        _stored = $$""",{"id":"{{Guid.NewGuid()}}","storeId":"{{StoreId}}","type":0,"ledgerType":{{(int)DayClosureCashStatementLedgerTypes.CalculatedRevenue}},"amountIncTax":900}""";
        await CountingCashBooksTheDifferenceWithTheCalculatedAmount();
    }

    private string _stored = "";

    /// <summary>
    /// With end times typed on two open shifts, Enter on the second shift's row ends that shift, not
    /// the first one.
    /// </summary>
    [Fact]
    public async Task EnterEndsTheShiftOfItsOwnRow()
    {
        var provider = RenderWithDialogs();
        await provider.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<ClockOutAllEmployeesDialog>("",
            new DialogParameters { { nameof(ClockOutAllEmployeesDialog.StoreId), StoreId } }));

        foreach (var (row, time) in new[] { (0, "18:00"), (1, "19:00") })
        {
            provider.WaitForAssertion(() => provider.FindAll("tbody tr")[row].Click());
            provider.WaitForAssertion(() => provider.Find("input[type=time]").Input(time));
        }
        provider.Find("input[type=time]").KeyUp("Enter");

        provider.WaitForAssertion(() => Assert.Equal($"/api/shifts/{_second}/update-shift", _updated));
    }

    private readonly Guid _second = Guid.NewGuid();
    private string _updated;

    /// <summary>
    /// Among the worked shifts, an end time of 07:00 typed on a shift of 08:00 to 16:00 is refused,
    /// and the shift is not updated.
    /// </summary>
    [Fact]
    public async Task AWorkedShiftIsNotSetToEndBeforeItStarts()
    {
        var provider = RenderWithDialogs();
        await provider.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<ClockOutAllEmployeesConfirmDialog>("", new DialogParameters
        {
            { nameof(ClockOutAllEmployeesConfirmDialog.StoreId), StoreId },
            { nameof(ClockOutAllEmployeesConfirmDialog.StoreTimeZoneInfo), TimeZoneInfo.Utc }
        }));

        provider.WaitForAssertion(() => provider.FindAll("tbody tr button")[0].Click());
        provider.WaitForAssertion(() => provider.FindAll("tbody tr")[1].Click());
        provider.WaitForAssertion(() => provider.FindAll("input[type=time]")[1].Input("07:00"));
        provider.FindAll("input[type=time]")[1].KeyUp("Enter");

        provider.WaitForAssertion(() => Assert.Contains(Services.GetRequiredService<ISnackbar>().ShownSnackbars,
            x => x.Message == L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployees.EndDateGreaterThanStartDate"]));
        Assert.Null(_updated);
    }

    private readonly Guid _shift = Guid.NewGuid();

    /// <summary>
    /// With completing orders set to Strict, an open order keeps the day closure from being sent.
    /// </summary>
    [Fact]
    public void StrictOrderCompletionHoldsTheClosureWhileAnOrderIsOpen()
    {
        var provider = RenderDayClosure(ExternalOrderStatusTypes.New);

        provider.WaitForAssertion(() => Assert.Contains($"* 1 {L["DalleRio.Web.Client.DayClosure.OrdersNotCompleted"]}", provider.Markup));
        Assert.DoesNotContain(L["DalleRio.Web.Client.DayClosure.ReadyToSend"].Value, provider.Markup);
    }

    /// <summary>
    /// With completing orders set to Strict, a completed order of 10 with no payments is counted as
    /// not paid and keeps the day closure from being sent.
    /// </summary>
    [Fact]
    public void StrictOrderCompletionHoldsTheClosureWhileACompletedOrderIsUnpaid()
    {
        var provider = RenderDayClosure(ExternalOrderStatusTypes.Completed);

        provider.WaitForAssertion(() => Assert.Contains(provider.FindAll("td"), x => x.TextContent.Trim() == "Web"));
        Assert.DoesNotContain(L["DalleRio.Web.Client.DayClosure.ReadyToSend"].Value, provider.Markup);
        Assert.Contains($"* 1 {L["DalleRio.Web.Client.DayClosure.OrdersNotPaid"]}", provider.Markup);
    }

    private ExternalOrderStatusTypes? _orderStatus;

    /// <summary>
    /// The day closure page, completing orders set to Strict, with one unpaid order of 10 in the
    /// given status.
    /// </summary>
    private IRenderedComponent<Microsoft.AspNetCore.Components.IComponent> RenderDayClosure(ExternalOrderStatusTypes orderStatus)
    {
        _orderStatus = orderStatus;
        Services.GetRequiredService<DalleRioAuthenticationService>().SignIn(
        [
            new Claim(ApplicationClaimsPrincipal.UserIdClaimType, Guid.NewGuid().ToString()),
            new Claim(ApplicationClaims.Finance.DayClosure.Type, ApplicationClaims.Finance.DayClosure.Value)
        ]);
        return RenderWithDialogs(builder =>
        {
            builder.OpenComponent<DayClosure>(0);
            builder.CloseComponent();
        });
    }

    /// <summary>
    /// The store's open statements hold a start amount of 200 (and what _stored adds); a created
    /// statement comes back as sent.
    /// </summary>
    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (_orderStatus is { } status)
        {
            return path == $"/api/stores/{StoreId}/settings" ? $$"""[{"key":"dayclosure_dayclosureconfigured","bool":true},{"key":"dayclosure_ordercompletion","int":{{(int)DayClosureOptionTypes.Strict}}}]"""
                : path == $"/api/stores/{StoreId}" ? $$"""{"id":"{{StoreId}}","name":"Centre"}"""
                : path == "/api/sales-channels" ? $$"""[{"id":"{{StoreId}}","name":"Web"}]"""
                : path == $"/api/stores/{StoreId}/orders/external/dayclosure-orders"
                    ? $$"""[{"orderId":"{{Guid.NewGuid()}}","externalOrderId":"{{Guid.NewGuid()}}","salesChannelId":"{{StoreId}}","status":{{(int)status}},"amount":10,"payments":[]}]"""
                    : null;
        }
        if (path == "/api/shifts/get-open-shifts")
        {
            return $$"""[{"shiftId":"{{Guid.NewGuid()}}","storeId":"{{StoreId}}","employee":{"id":"{{Guid.NewGuid()}}"},"date":"2026-12-13T00:00:00"},{"shiftId":"{{Guid.NewGuid()}}","storeId":"{{StoreId}}","employee":{"id":"{{_second}}"},"date":"2026-12-13T00:00:00"}]""";
        }
        if (path == "/api/shifts/store-shifts")
        {
            return $$"""[{"shiftId":"{{_shift}}","storeId":"{{StoreId}}","employeeId":"{{_second}}","startDate":"2026-12-13T08:00:00Z","endDate":"2026-12-13T16:00:00Z","startTime":"2026-12-13T08:00:00Z","endTime":"2026-12-13T16:00:00Z","hours":8}]""";
        }
        if (path.EndsWith("/shiftsById"))
        {
            return $$"""[{"id":"{{_shift}}","employeeId":"{{_second}}","shiftStart":"2026-12-13T08:00:00Z","shiftEnd":"2026-12-13T16:00:00Z"}]""";
        }
        if (path.EndsWith("/shift"))
        {
            return """{"shiftStart":"2026-12-13T08:00:00Z"}""";
        }
        if (path.EndsWith("/update-shift"))
        {
            _updated = path;
        }
        if (!path.EndsWith("/day-closures/cash-statements"))
        {
            return null;
        }
        if (method == HttpMethod.Get)
        {
            return $$"""[{"id":"{{Guid.NewGuid()}}","storeId":"{{StoreId}}","type":0,"ledgerType":{{(int)DayClosureCashStatementLedgerTypes.StartingAmount}},"amountIncTax":200}{{_stored}}]""";
        }
        lock (_created)
        {
            _created.Add(JsonDocument.Parse(body).RootElement.Clone());
        }
        return body;
    }
}
