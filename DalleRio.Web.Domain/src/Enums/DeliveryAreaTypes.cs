/*
 * Delivery area kinds: Zipcodes is 1 and Polygon is 2; no member is 0.
 */
namespace DalleRio.Web.Domain.Enums;

public enum DeliveryAreaTypes
{
    Zipcodes = 1,
    Polygon = 2,
}
