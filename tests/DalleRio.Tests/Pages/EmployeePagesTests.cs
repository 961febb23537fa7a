/*
 * Renders employee pages and dialogs against a fake Web API to check what they show and send: the
 * wallet dialog's cash and online totals, which employees the list shows, an edited employee's
 * colour, and a clock-out that stops when the wallet-ledger post is refused. Answer serves every
 * request from path and method and records each POST path in _posted. The employee list and the
 * clock-out test both read the same employee-list answer, which differs only in the _onShift
 * fragment spliced into Annelies's entry.
 */
using Bunit;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Web.Client.Pages.Employees;
using DalleRio.Web.Client.Pages.Employees.Wallet;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class EmployeePagesTests : PagesContext
{
    /// <summary>
    /// The wallet's change is the cash taken in (orders paid, deposits) less the cash paid out;
    /// card and online payments count apart, the orders paid online (8 and 10) making 18 in 2.
    /// </summary>
    [Fact]
    public async Task TheWalletsChangeIsTheCashTakenInLessTheCashPaidOut()
    {
        var employee = new StoreEmployeeListViewModel
        {
            Id = Guid.NewGuid(), FirstName = "Bo", EmployeeType = ApplicationRoleTypes.Cashier, PrimairyRole = ApplicationRoleTypes.Cashier,
            Wallets =
            [
                new() { PaymentType = PaymentTypes.Cash, TransactionType = TransactionTypes.PayOrder, Amount = 30 },
                new() { PaymentType = PaymentTypes.Cash, TransactionType = TransactionTypes.Deposit, Amount = 20 },
                new() { PaymentType = PaymentTypes.Cash, TransactionType = TransactionTypes.Withdraw, Amount = 15 },
                new() { PaymentType = PaymentTypes.Card, TransactionType = TransactionTypes.PayOrder, Amount = 12 },
                new() { PaymentType = PaymentTypes.Online, TransactionType = TransactionTypes.PayOrder, Amount = 8 },
                new() { PaymentType = PaymentTypes.Online, TransactionType = TransactionTypes.PayOrder, Amount = 10 },
            ]
        };
        var provider = RenderWithDialogs();
        // The dialog is opened through the registered IDialogService after the provider is
        // rendered, so the provider hosts it, and inside InvokeAsync so it runs on the renderer's
        // dispatcher.
        await provider.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<Wallet>("", new DialogParameters
        {
            { nameof(Wallet.Id), employee.Id },
            { nameof(Wallet.FilteredEmployees), new[] { employee } },
            { nameof(Wallet.IsActive), true },
        }));

        // The rows appear only after the dialog renders, so the checks retry until they pass or
        // time out.
        provider.WaitForAssertion(() =>
        {
            // Single fails if the change label matches no row or more than one. Change is 30 + 20
            // - 15 = 35, and the trailing 3 matches the three cash entries.
            var change = provider.FindAll("tr").Single(r => r.TextContent.Contains(L["DalleRio.Web.Client.Pages.Employees.Wallet.Change"]));
            Assert.Contains("35", change.TextContent);
            Assert.EndsWith("3", change.TextContent.Trim());
            // Only the two online entries, 8 + 10 = 18, belong in this row; the card payment of 12
            // stays out.
            var online = provider.FindAll("tr").Single(r => r.TextContent.Contains(L["Online"]));
            Assert.Contains("18", online.TextContent);
            Assert.EndsWith("2", online.TextContent.Trim());
        });
    }

    /// <summary>
    /// The employee list shows the store's active employees of the listed roles: inactive employees
    /// and other roles stay off it.
    /// </summary>
    [Fact]
    public void TheEmployeeListShowsTheActiveEmployeesOfTheListedRoles()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Employees>(0);
            builder.CloseComponent();
        });

        // Waiting for Annelies first means the list has loaded, so the later absence checks are
        // not just an empty page.
        provider.WaitForAssertion(() => Assert.Contains("Annelies", provider.Markup));
        // Bertus is inactive, and Casimir has a different primairyRole value from Annelies.
        Assert.DoesNotContain("Bertus", provider.Markup);
        Assert.DoesNotContain("Casimir", provider.Markup);
    }

    /// <summary>
    /// Saving an employee sends back the colour its picker shows, #0b13c0, as the same packed ARGB
    /// value: the picker's text carries no alpha part to be read into it.
    /// </summary>
    [Fact]
    public async Task SavingAnEmployeeKeepsItsChosenColour()
    {
        var provider = RenderWithDialogs();
        await provider.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<Employee>("", new DialogParameters
        {
            { nameof(Employee.EmployeeId), _employeeId },
            { nameof(Employee.Employees), new List<StoreEmployeeListViewModel>() },
        }));
        // The form opens read-only; Edit makes the colour input and the form submittable.
        Click(provider, L["Edit"]);
        // The picker text comes from the displayColor that Answer returns for _employeeId.
        provider.WaitForAssertion(() => Assert.Contains("#0b13c0", provider.FindAll("input").Select(i => i.GetAttribute("value"))));

        await provider.Find("form").SubmitAsync();

        // The trailing comma makes the number match whole, so a longer value with the same digits
        // fails.
        provider.WaitForAssertion(() => Assert.Contains("\"displayColor\":-16051264,", _savedEmployee));
    }

    /// <summary>
    /// Clocking out an employee whose cash can't be withdrawn leaves the employee on shift.
    /// </summary>
    [Fact]
    public void AnEmployeeWhoseCashIsNotWithdrawnStaysOnShift()
    {
        RefuseRequestsTo("/wallet-ledger");
        // With $$ raw strings, single braces are literal JSON and only {{...}} is interpolated.
        var shift = $$"""{"id":"{{Guid.NewGuid()}}","shiftStart":"2026-12-13T09:00:00Z"}""";
        // Gives Annelies a current shift and a wallet entry of 20, so she has cash when she clocks
        // out.
        _onShift = $$"""
            "currentShift":{{shift}},"shifts":[{{shift}}],"wallets":[{"transactionType":0,"amount":20}]
            """;
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Employees>(0);
            builder.CloseComponent();
        });

        Click(provider, L["Clockout"]);
        Click(provider, L["Yes"]);

        // Clock-out first posts to the wallet ledger; once that post is seen, the clock-out action
        // post must not have been made.
        provider.WaitForAssertion(() => Assert.Contains(_posted, p => p.EndsWith("/wallet-ledger")));
        Assert.DoesNotContain(_posted, p => p.EndsWith("/actions/clock-out"));
    }

    /// <summary>
    /// Fixed per test instance so the dialog parameter and Answer's path checks refer to the same
    /// employee.
    /// </summary>
    private readonly Guid _employeeId = Guid.NewGuid();
    /// <summary>
    /// Requests can reach Answer from more than one thread, so additions are made under a lock.
    /// </summary>
    private readonly List<string> _posted = new();
    private string _savedEmployee;
    /// <summary>
    /// A JSON fragment, not a whole object: the default keeps Annelies's entry valid with no shift.
    /// </summary>
    private string _onShift = "\"currentShift\":null";

    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (method == HttpMethod.Post)
        {
            lock (_posted)
            {
                _posted.Add(path);
            }
        }
        // Order matters: the exact /api/users/{_employeeId} check must come before the /api/users/
        // prefix, or Dirk's user would get a random id. The PUT branch both stores the body and
        // echoes it back as the response.
        return path == $"/api/stores/{StoreId}" ? "{}"
            : path == $"/api/employees/{_employeeId}" ? $$"""{"id":"{{_employeeId}}","firstName":"Dirk","surname":"Kleur","displayColor":-16051264,"employeeType":{{1L << 17}}}"""
            : path == "/api/employees" && method == HttpMethod.Put ? _savedEmployee = body
            : path == $"/api/users/{_employeeId}" ? $$"""{"id":"{{_employeeId}}","email":"dirk@dallerio.test"}"""
            : path.StartsWith("/api/users/") ? $$"""{"id":"{{Guid.NewGuid()}}"}"""
            : path == $"/api/stores/{StoreId}/employees"
                ? $$"""
                  [{"id":"{{Guid.NewGuid()}}","firstName":"Annelies","primairyRole":{{1L << 17}},"isActive":true,{{_onShift}}},
                   {"id":"{{Guid.NewGuid()}}","firstName":"Bertus","primairyRole":{{1L << 17}},"isActive":false,"currentShift":null},
                   {"id":"{{Guid.NewGuid()}}","firstName":"Casimir","primairyRole":{{1L << 40}},"isActive":true,"currentShift":null}]
                  """
                : null;
    }
}
