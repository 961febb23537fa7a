// Stand-in for DalleRio.Harmony's local info: the store an order is made in.
namespace DalleRio.Harmony.Domain.Models.Orders;

public class LocalInfo
{
    public string StoreCode { get; set; }
    public string StoreName { get; set; }
    public string StoreStreet { get; set; }
    public string StoreTown { get; set; }
}
