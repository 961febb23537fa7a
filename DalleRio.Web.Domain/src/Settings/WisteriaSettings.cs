/*
 * Keeps the store's Wisteria integration settings under the "wisteria" prefix: an enable flag
 * defaulting to false, client id and secret strings, a grouping mode defaulting to Provider, and a
 * mapping configuration.
 */
using DalleRio.Web.Domain.Models.Wisteria;

namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(IWisteriaSettings))]
public class WisteriaSettings : SettingsBase, IWisteriaSettings
{
    public WisteriaSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    public override string Prefix => "wisteria";

    public bool IntegrationEnabled
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }
    
    public string ClientId {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }

    public string ClientSecret {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }

    public WisteriaGroupingMode GroupingMode
    {
        get => this.GetStoreSetting(WisteriaGroupingMode.Provider);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Held as one string defaulting to empty; this class does not parse or validate its contents.
    /// </summary>
    public string MappingConfiguration
    {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }
}
