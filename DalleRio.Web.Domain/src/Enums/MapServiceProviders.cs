/*
 * Map service providers numbered 1 to 3, so no member has the value 0.
 */
namespace DalleRio.Web.Domain.Enums
{
    public enum MapServiceProviders
    {
        GraphHopper = 1,
        GoogleGeocode = 2,
        HereMapGeocode = 3
    }
}
