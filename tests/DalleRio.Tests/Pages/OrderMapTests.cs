using System.Text.Json;
using Bunit;
using DalleRio.Web.Client.Pages.Order.AssignedCourier;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class OrderMapTests : PagesContext
{
    private readonly Guid _courierId = Guid.NewGuid();
    private readonly List<(string Path, JsonElement Body)> _posted = new();

    /// <summary>
    /// The store's cash limit is 120 by default; the courier holds what its wallet deposits say.
    /// </summary>
    private IRenderedComponent<IComponent> RenderCouriers(decimal courierCash, decimal selectedAmount, params Guid[] selectedOrderIds) =>
        RenderWithDialogs(builder =>
        {
            builder.OpenComponent<AssignedCourier>(0);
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
        var provider = RenderCouriers(20m, 50m, orderIds);

        Click(provider, L["DalleRio.Web.Client.Pages.OrderMap.Assign"]);

        provider.WaitForAssertion(() => Assert.Single(_posted));
        Assert.Equal($"/api/employees/{_courierId}/actions/assign-order", _posted[0].Path);
        Assert.Equal(orderIds, _posted[0].Body.GetProperty("externalOrderIds").EnumerateArray().Select(x => x.GetGuid()));
    }

    [Fact]
    public void OrdersThatWouldTakeTheCourierOverTheCashLimitAreNotAssigned()
    {
        var provider = RenderCouriers(100m, 30m, Guid.NewGuid());

        Click(provider, L["DalleRio.Web.Client.Pages.OrderMap.Assign"]);

        provider.WaitForAssertion(() => Assert.Contains(Services.GetRequiredService<ISnackbar>().ShownSnackbars, s => s.Severity == Severity.Error));
        Assert.Empty(_posted);
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (method == HttpMethod.Post && path.StartsWith("/api/employees/"))
        {
            lock (_posted)
            {
                _posted.Add((path, JsonDocument.Parse(body).RootElement.Clone()));
            }
        }
        return null;
    }
}
