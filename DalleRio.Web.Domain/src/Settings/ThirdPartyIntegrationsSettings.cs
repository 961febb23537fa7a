/*
 * Holds store-level Cmcom integration settings under the "printerauto" prefix: an activation flag,
 * a link, and flags for creating orders and for pushing each status (kitchen, kitchen ready,
 * underway, complete, cancelled). Every flag reads with false as the default and the link with an
 * empty string. Only the activation flag is tagged with a feature type.
 */
using System.Collections.Generic;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(IThirdPartyIntegrationsSettings))]
public class ThirdPartyIntegrationsSettings : SettingsBase, IThirdPartyIntegrationsSettings
{
    public override string Prefix => "printerauto";

    public ThirdPartyIntegrationsSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
        // Maps the key for IsCmcomIntegrationActive to FeatureTypes.Paid; passing the property
        // here calls its getter once during construction.
        this.PropertyFeatureTypes = new Dictionary<string, FeatureTypes>
        {
            {
                this.GetPropertyKey(this.IsCmcomIntegrationActive), FeatureTypes.Paid
            },
        };
    }

    public bool IsCmcomIntegrationActive
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }

    public string CmcomLink
    {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }

    public bool CmcomOrderCreate
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }

    public bool CmcomStatusSetToKitchen
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }

    public bool CmcomStatusSetToKitchenReady
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }

    public bool CmcomStatusSetToUnderway
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }

    public bool CmcomStatusSetToComplete
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }

    public bool CmcomStatusSetToCancelled
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }
}
