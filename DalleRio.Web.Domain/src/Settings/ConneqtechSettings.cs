/*
 * Store settings for Conneqtech: an application id, a username and a password, each with an
 * empty-string fallback, plus a list of employee, vehicle and device mappings.
 */
using DalleRio.Web.Domain.Models.Conneqtech;
using DalleRio.Web.Domain.Models.Settings;

namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(IConneqtechSettings))]
public class ConneqtechSettings : SettingsBase, IConneqtechSettings
{
    public ConneqtechSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    public override string Prefix => "Conneqtech";

    public string ApplicationId
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public string Username
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public string Password
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public List<EmployeeVehicleDeviceMapping> EmployeeVehicleDeviceResults
    {
        // A new empty list is built for the fallback on each read, so no default list instance is
        // shared.
        get => GetStoreSetting(new List<EmployeeVehicleDeviceMapping>());
        set => SetStoreSetting(value);
    }
}
