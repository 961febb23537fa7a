namespace DalleRio.Web.Domain.Enums;

/// <summary>
/// DoNotShow is 0, so an unset filter reads as DoNotShow.
/// </summary>
public enum KitchenStationFilterType
{
    // Normal Mode - Filter does not apply
    DoNotShow = 0,
    // Shows after the order is finished
    ShowGrayedOut = 1,
    // Removed the station name from the sentence
    ShowStrikedOut = 2,
    ShowGroupedByStations = 3
}
