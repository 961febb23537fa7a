namespace DalleRio.Web.Domain.Models.Views.Map;

/// <summary>
/// A route to draw on the map, as latitude and longitude pairs.
/// </summary>
public class RouteMapViewModel
{
    public IList<IList<decimal>> Coordinates { get; set; }
}
