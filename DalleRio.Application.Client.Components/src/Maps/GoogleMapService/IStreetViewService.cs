namespace DalleRio.Application.Client.Components.Maps.GoogleMapService;

public interface IStreetViewService
{
    /// <summary>
    /// The street view image at a location, of the given height and width.
    /// </summary>
    Task<Stream> GetStreetViewImageAsync(float latitude, float longitude, int height, int width);
}
