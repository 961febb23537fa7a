// Stand-in for DalleRio.Harmony's order product.
namespace DalleRio.Harmony.Domain.Models.Orders;

public class Product
{
}
