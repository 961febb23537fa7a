/*
 * A map point as decimal latitude and longitude, shaped like LatLong.
 */
namespace DalleRio.Application.Persistence.Common;

public class Point
{
    public decimal Latitude { get; set; }
    public decimal Longitude { get; set; }
}
