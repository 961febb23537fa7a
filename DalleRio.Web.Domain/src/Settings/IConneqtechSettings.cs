/*
 * Holds the Conneqtech credentials (application ID, username and password) and a list of employee,
 * vehicle and device mappings, and extends ISettingsBase for scoping.
 */
using DalleRio.Web.Domain.Models.Conneqtech;
using DalleRio.Web.Domain.Models.Settings;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings;
public interface IConneqtechSettings : ISettingsBase
{
    public string ApplicationId { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }

    /// <summary>
    /// This list is declared without a nullable annotation, unlike the list fields in the day
    /// closure and customer screen settings, so readers expect a list rather than null.
    /// </summary>
    public List<EmployeeVehicleDeviceMapping> EmployeeVehicleDeviceResults { get; set; }
}
