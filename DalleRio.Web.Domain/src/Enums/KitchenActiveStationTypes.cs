/*
 * Kitchen station states numbered 1 to 3, so no member has the value 0.
 */
namespace DalleRio.Web.Domain.Enums;

public enum KitchenActiveStationTypes
{
    StartStation      = 1,
    WaitOtherStation  = 2,
    CompletedStation  = 3,
}
