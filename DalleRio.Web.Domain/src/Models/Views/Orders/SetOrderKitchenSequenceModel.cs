using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Views.Orders;

public class SetOrderKitchenSequenceModel
{
    /// <summary>
    /// The completed kitchen stations, as JSON.
    /// </summary>
    public string CompletedKitchenStations { get; set; }

    public KitchenSequenceTypes? CurrentKitchenSequenceType { get; set; }
}
