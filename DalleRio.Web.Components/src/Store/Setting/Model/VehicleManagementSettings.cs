/*
 * Holds a vehicle management on/off flag and a default assignment mode string.
 */
namespace DalleRio.Web.Components.Store.Setting.Model;

public class VehicleManagementSettings
{
    public bool IsVehicleManagementEnable { get; set; } = false;

    public string DefaultAssigmentMode { get; set; }

}
