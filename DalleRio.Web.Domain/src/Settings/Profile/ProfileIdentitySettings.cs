/*
 * Serves a per-profile auto-logout value under the "common" prefix, letting a store-level flag
 * override whatever the profile has stored.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Settings.Profile;

[Binding(typeof(IProfileIdentitySettings))]
public class ProfileIdentitySettings : SettingsBase, IProfileIdentitySettings
{
    private readonly IStoreIdentitySettings _storeIdentitySettings;

    public override string Prefix => "common";

    public ProfileIdentitySettings(IStoreIdentitySettings storeIdentitySettings, ISettingsManager settingsManager) : base(settingsManager)
    {
        _storeIdentitySettings = storeIdentitySettings;
    }

    public int AutoLogOutAfter
    {
        get
        {
            // When the store forces it, reads return the store's value; the setter still writes
            // the profile value, which only takes effect once forcing is off.
            if (this._storeIdentitySettings.ForceAutoLogOutAfter)
            {
                return this._storeIdentitySettings.AutoLogOutAfter;
            }

            return this.GetProfileSetting(30);
        }
        set => this.SetProfileSetting(value);
    }
}
