using System.Drawing;

namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// The road routes between two map points (X longitude, Y latitude), shortest first.
/// </summary>
public interface IMapRouteService
{
    Task<MapRouteHeader> GetRoutesAsync(PointF start, PointF end);
}

public class MapRouteHeader
{
    public List<MapRoute> Routes { get; set; }
}

/// <summary>
/// Distance in metres, duration in seconds.
/// </summary>
public class MapRoute
{
    public double Distance { get; set; }

    public double Duration { get; set; }
}
