/*
 * Holds the credentials of a tracking account plus its employee, vehicle and device mappings; the
 * mapping list starts empty rather than null.
 */
using DalleRio.Web.Domain.Models.Settings;

namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class ConneqtechSettings
    {
        public string? ApplicationId { get; set; }

        public string? Username { get; set; }

        public string? Password { get; set; }

        public List<EmployeeVehicleDeviceMapping> EmployeeVehicleDeviceResults { get; set; } = new();
    }
}
