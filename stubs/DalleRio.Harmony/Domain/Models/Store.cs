// Stand-in for DalleRio.Harmony's store model: a store as the Harmony platform keeps it.
namespace DalleRio.Harmony.Domain.Models;

public class Store
{
    public string Name { get; set; }
    public string Serial { get; set; }
    public string StoreCode { get; set; }
    public bool IsActive { get; set; }
    public string Street { get; set; }
    public string HouseNumber { get; set; }
    public string ZipCode { get; set; }
    public string City { get; set; }
    public string Country { get; set; }
    public int LogisticsProvider { get; set; }
    public LogisticsProviderSettings LogisticsProviderSettings { get; set; }
    public License License { get; set; }
    public bool ManualClosed { get; set; }
    public DateTime OnHarmonySince { get; set; }
    public DateTime LastSeenOnline { get; set; }
    public int MinimalTakeoutWaitTime { get; set; }
    public int MinimalDeliveryWaitTime { get; set; }
}
