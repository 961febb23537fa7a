namespace DalleRio.Web.Client.Pages.Kitchen;

/// <summary>
/// The kitchen stations an order has passed, sent as JSON in the order's CompletedKitchenStations.
/// </summary>
public class CompletedKitchenStation
{
    public List<Guid> Ids { get; set; }
}
