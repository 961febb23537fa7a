// Stand-in for DalleRio.Harmony's cost information: the amounts of an order.
namespace DalleRio.Harmony.Domain.Models.Orders;

public class CostInformation
{
    public ExpeditionTypes ExpeditionType { get; set; }
    public decimal ProductPriceWithVat { get; set; }
    public int Points { get; set; }
    public decimal ShippingPrice { get; set; }
    public decimal Wallet { get; set; }
    public decimal Revenue { get; set; }
    public decimal TotalPrice { get; set; }
}
