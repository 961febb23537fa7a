/*
 * Polygon area change states; Inserted is 0 and so the default value.
 */
namespace DalleRio.Web.Domain.Enums;

public enum DeliveryPolygonAreaState
{
    Inserted = 0,
    Updated = 1,
    Deleted = 2,
}
