namespace DalleRio.Application.Client.Components.GaugeComponents.Options;

/// <summary>
/// A stretch of a gauge's scale, from Min to Max, drawn in StrokeStyle.
/// </summary>
public class StaticZone
{
    public string StrokeStyle { get; set; }

    public decimal Min { get; set; }

    public decimal Max { get; set; }
}
