/*
 * Lists four map view kinds: map, navigation, street view and route.
 */
namespace DalleRio.Application.Client.Components.Maps;

public enum MapViewType
{
    Map,
    Navigation,
    Streetview,
    Route
}
