/*
 * Store settings for order signing through Fiskaly: an API key and secret, plus the TSS state, id,
 * client id, PIN and PUK codes. String values fall back to empty strings. TSSState, TSSId and
 * TSSClientId are nullable and fall back to null, so an unset TSS can be told apart from one that
 * has an id.
 */
using DalleRio.Web.Domain.Models.Fiskaly.Enums;

namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(IIntegrationSettings))]
public class IntegrationSettings : SettingsBase, IIntegrationSettings
{
    public override string Prefix => "store_order_signing_tse";

    public IntegrationSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    public string FiskalyAPIKey
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public string FiskalyAPISecret
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public TSSStates? TSSState
    {
        get => GetStoreSetting(default(TSSStates?));
        set => SetStoreSetting(value);
    }

    public Guid? TSSId
    {
        get => GetStoreSetting(default(Guid?));
        set => SetStoreSetting(value);
    }

    public string TSSPINCode
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public string TSSPUKCode
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public Guid? TSSClientId
    {
        get => GetStoreSetting(default(Guid?));
        set => SetStoreSetting(value);
    }
}
