/*
 * Organisation auto-logout: a flag that enforces it and the value it is applied after.
 */
using DalleRio.Application;

namespace DalleRio.Web.Domain.Settings.Organisation;

public interface IOrganisationIdentitySettings : ISettingsBase
{
    bool ForceAutoLogOutAfter { get; set; }
    int AutoLogOutAfter { get; set; }
}
