/*
 * Keeps the customer list's chosen column titles as a nullable list, read and written through the
 * base State's GetState and SetState. The constructor passes the base a synchronous local storage
 * service and a logger. The class is marked for scoped binding behind its interface.
 */
namespace DalleRio.Web.Components.States;

using Blazored.LocalStorage;
using DalleRio.Application.Client.States;
using DalleRio.Application.Logging;
using Microsoft.Extensions.DependencyInjection;

public interface ICustomerListColumnState
{
    public List<string>? ColumnTitles { get; set; }
}

[LogCategory("State", "OrderListColumnState")]
[Binding(typeof(ICustomerListColumnState), Lifetime = ServiceLifetime.Scoped)]
public class CustomerListColumnState : State, ICustomerListColumnState
{
    public CustomerListColumnState(ISyncLocalStorageService syncLocalStorageService,
        ILogger<CustomerListColumnState> logger)
    : base(syncLocalStorageService, logger)
    {
    }

    public List<string>? ColumnTitles
    {
        get => GetState<List<string>?>(null);
        set => SetState(value);
    }
}
