/*
 * Store settings that switch vehicle management on and hold the default assignment mode as a
 * string.
 */
using System.ComponentModel.DataAnnotations;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Settings;

public interface IVehicleManagementSettings : ISettingsBase
{
    bool IsVehicleManagementEnable { get; set; }
    string DefaultAssigmentMode { get; set; }
}
