namespace DalleRio.Application.Client.Components.Maps.GoogleMapService;

public interface IStreetViewService
{
    /// <summary>
    /// The street view image at a location, looking along the heading, of the given width.
    /// </summary>
    Task<Stream> GetStreetViewImageAsync(float latitude, float longitude, int heading, int width);
}
