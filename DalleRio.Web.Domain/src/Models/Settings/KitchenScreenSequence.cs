using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// One step of the kitchen screen's sequence and the stations that take part in it.
/// </summary>
public class KitchenScreenSequence
{
    public KitchenSequenceTypes KitchenSequenceType { get; set; }
    public List<KitchenStation> KitchenStations { get; set; } = new();
}
