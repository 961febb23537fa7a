/*
 * Vehicle kinds numbered 1 to 4, so no member has the value 0.
 */
namespace DalleRio.Web.Domain.Enums
{
    public enum VehicleTypes
    {
        Car          = 1,
        Scooter      = 2,
        Bike         = 3,
        ElectricBike = 4
    }
}
