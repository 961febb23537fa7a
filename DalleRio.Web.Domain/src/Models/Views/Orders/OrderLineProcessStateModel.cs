using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Views.Orders;

/// <summary>
/// One process state for every listed line of an order.
/// </summary>
public class OrderLineProcessStateModel
{
    public List<Guid> OrderLineIds { get; set; }

    public OrderLineProcessState OrderLineProcessState { get; set; }
}
