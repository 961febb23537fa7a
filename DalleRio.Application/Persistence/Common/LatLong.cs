/*
 * A coordinate pair held as decimal latitude and longitude.
 */
namespace DalleRio.Application.Persistence.Common;

public class LatLong
{
    public decimal Latitude { get; set; }
    public decimal Longitude { get; set; }
}
