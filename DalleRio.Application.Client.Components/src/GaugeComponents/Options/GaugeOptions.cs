namespace DalleRio.Application.Client.Components.GaugeComponents.Options;

/// <summary>
/// What a Gauge shows: its coloured zones, the end of its scale and the value its needle points at.
/// </summary>
public class GaugeOptions
{
    public List<StaticZone> StaticZones { get; set; } = new();

    public decimal MaxValue { get; set; }

    public decimal SetValue { get; set; }
}
