/*
 * Stores a store's VoIP connection details under the "store_voip" prefix: server URI, user, a
 * separate auth user and password, all strings read with string.Empty as the default.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(IVoIPSettings))]
public class VoIPSettings : SettingsBase, IVoIPSettings
{
    public override string Prefix => "store_voip";

    public VoIPSettings(ISettingsManager settingsManager) : base(settingsManager)
    {

    }

    public string ServerUri
    {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// User and AuthUser are kept as separate settings and can hold different values.
    /// </summary>
    public string User
    {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }

    public string AuthUser
    {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }

    public string Password
    {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }
}
