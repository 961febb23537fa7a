/*
 * Immutable record holding a point's lat, lon and weight as decimal values.
 */
namespace DalleRio.Application.Client.Components.Maps
{
    public record HeatMapMarkerModel(decimal lat, decimal lon, decimal weight);
}
