// Stand-in for DalleRio.Harmony's delivery details: where and when an order is delivered.
namespace DalleRio.Harmony.Domain.Models.Orders;

public class DeliveryDetails
{
    public int ExpeditionCode { get; set; }
    public string Time { get; set; }
    public string HouseNumber { get; set; }
    public string StreetName { get; set; }
    public string Floor { get; set; }
    public string TaxNumber { get; set; }
    public string CityName { get; set; }
}
