/*
 * Per-profile settings holding a single auto-logout value.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Settings.Profile;

public interface IProfileIdentitySettings : ISettingsBase
{
    int AutoLogOutAfter { get; set; }
}
