namespace DalleRio.Web.Domain.Models.Conneqtech;

/// <summary>
/// An employee or a vehicle a tracking device can be tied to, as Type says.
/// </summary>
public class EmployeeVehicleDTO
{
    public Guid? EmployeeId { get; set; }
    public Guid? VehicleId { get; set; }
    public string Name { get; set; }
    public AssignType Type { get; set; }
}
