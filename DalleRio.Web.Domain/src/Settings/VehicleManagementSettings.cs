using System.ComponentModel.DataAnnotations;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Settings;

/// <summary>
/// Store settings for the vehicle registration feature.
/// </summary>
[Binding(typeof(IVehicleManagementSettings))]
public class VehicleManagementSettings : SettingsBase, IVehicleManagementSettings
{
    public override string Prefix => "store_vehiclemanagement";

    public VehicleManagementSettings(ISettingsManager settingsManager) : base(settingsManager)
    {

    }

    /// <summary>
    /// Enabled/disabled setting what enables the vehicle registration feature 
    /// </summary>
    public bool IsVehicleManagementEnable
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Default assignment mode for the vehicle registration feature 
    /// </summary>
    public string DefaultAssigmentMode
    {
        // Stored as the name of an AssignmentMode member, with Warn as the default.
        get => this.GetStoreSetting(nameof(AssignmentMode.Warn));
        set => this.SetStoreSetting(value);
    }
}
