// Stand-in for DalleRio.Harmony's order discount.
namespace DalleRio.Harmony.Domain.Models.Orders;

public class Discount
{
}
