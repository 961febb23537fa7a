/*
 * Service time tabs: TakeOut is 1 and Delivery is 2; no member is 0.
 */
namespace DalleRio.Web.Domain.Enums;

public enum ServiceTimeTabType
{
    TakeOut     = 1,
    Delivery    = 2
}
