// Stand-in for DalleRio.Harmony's order model: an order as it is sent to the Harmony platform.
namespace DalleRio.Harmony.Domain.Models.Orders;

public class HarmonyOrder
{
    public OrderInfo OrderInfo { get; set; }
    public PaymentDetails PaymentDetails { get; set; }
    public CostInformation CostInformation { get; set; }
    public LocalInfo LocalInfo { get; set; }
    public Customer Customer { get; set; }
    public DeliveryDetails DeliveryDetails { get; set; }
    public List<Discount> Discounts { get; set; }
    public List<Product> Products { get; set; }
}
