/*
 * Location update sources; Debug is 0, so an unset value reads as Debug.
 */
namespace DalleRio.Web.Domain.Enums
{
    public enum EmployeeLocationUpdateSource
    {
        Debug       = 0,
        DriverApp   = 1,
        Conneqtech  = 2,
    }
}
