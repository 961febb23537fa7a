/*
 * Keeps the order list's column layout through the base State's GetState and SetState. Each entry
 * is a ColumnStateModel, so a column carries a tag and a hidden flag rather than a bare title
 * string. The class is marked for scoped binding behind its interface.
 */
namespace DalleRio.Web.Components.States;

using Blazored.LocalStorage;
using DalleRio.Application.Client.States;
using DalleRio.Application.Logging;
using Microsoft.Extensions.DependencyInjection;

public interface IOrderListColumnState
{
    public List<ColumnStateModel>? ColumnTitles { get; set; }
}

[LogCategory("State", "OrderListColumnState")]
[Binding(typeof(IOrderListColumnState), Lifetime = ServiceLifetime.Scoped)]
public class OrderListColumnState : State, IOrderListColumnState
{
    public OrderListColumnState(ISyncLocalStorageService syncLocalStorageService,
        ILogger<OrderListColumnState> logger)
    : base(syncLocalStorageService, logger)
    {
    }

    public List<ColumnStateModel>? ColumnTitles
    {
        get => GetState<List<ColumnStateModel>?>(null);
        set => SetState(value);
    }
}
