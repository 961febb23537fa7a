// Stand-in for DalleRio.Harmony's expedition types: how an order reaches its customer.
namespace DalleRio.Harmony.Domain.Models.Orders;

public enum ExpeditionTypes
{
    Delivery,
    Takeaway,
    DineIn,
    SelfService
}
