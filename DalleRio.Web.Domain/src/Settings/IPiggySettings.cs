/*
 * Holds the Piggy API key and whether a tablet is placed on the counter.
 */
namespace DalleRio.Web.Domain.Settings;

public interface IPiggySettings : ISettingsBase
{
    string ApiKey { get; set; }
    bool PlaceATabletOnTheCounter { get; set; }
}
