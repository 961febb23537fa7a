/*
 * Shift block kinds: Opening is 1 and Delivery is 2; no member is 0.
 */
namespace DalleRio.Web.Domain;

public enum TimeShiftBlockType
{
    Opening = 1,
    Delivery = 2,
}
