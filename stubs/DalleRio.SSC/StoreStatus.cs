// Stands in for the DalleRio.SSC domain package: the web shop's status of one store.
namespace DalleRio.SSC.Domain.Models.Stores;

public class StoreStatus
{
    public Guid StoreId { get; set; }

    public string StoreName { get; set; }

    public bool Closed { get; set; }

    public bool TempClosed { get; set; }

    public bool DeliveryActive { get; set; }

    public bool TakeOutActive { get; set; }
}
