/*
 * Table states numbered 0 to 6; None is 0, so a new value reads as None.
 */
namespace DalleRio.Web.Domain.Enums;

public enum RestaurantTableStatusTypes
{
    None                = 0,
    Reserved            = 1,
    Occupied            = 2,
    NeedsAttention      = 3,
    CheckAsked          = 4,
    Dirty               = 5,
    NotUsable           = 6,
}
