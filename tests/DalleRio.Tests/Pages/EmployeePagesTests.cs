using Bunit;
using DalleRio.Application.Authorization.Roles;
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
    /// card payments count apart.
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
            ]
        };
        var provider = RenderWithDialogs();
        await provider.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<Wallet>("", new DialogParameters
        {
            { nameof(Wallet.Id), employee.Id },
            { nameof(Wallet.FilteredEmployees), new[] { employee } },
            { nameof(Wallet.IsActive), true },
        }));

        provider.WaitForAssertion(() =>
        {
            var change = provider.FindAll("tr").Single(r => r.TextContent.Contains(L["DalleRio.Web.Client.Pages.Employees.Wallet.Change"]));
            Assert.Contains("35", change.TextContent);
            Assert.EndsWith("3", change.TextContent.Trim());
        });
    }

    protected override string Answer(HttpMethod method, string path, string body) => null;
}
