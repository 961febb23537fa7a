using DalleRio.Web.Domain.Models.Conneqtech;

namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// Ties a Conneqtech tracking device and its user to an employee or a vehicle, as Type says.
/// </summary>
public class EmployeeVehicleDeviceMapping
{
    public Guid? EmployeeId { get; set; }
    public Guid? VehicleId { get; set; }
    public AssignType Type { get; set; }
    public int DeviceId { get; set; }
    public int UserId { get; set; }
}
