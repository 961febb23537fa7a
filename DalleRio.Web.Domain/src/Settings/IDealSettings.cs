/*
 * Store settings for iDEAL QR payments: an enable flag that falls back to false, a decimal
 * transaction fee that falls back to 0, and a payment description string.
 */
namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(IIDealSettings))]
public class IDealSettings : SettingsBase, IIDealSettings
{
    public IDealSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    public override string Prefix => "ideal";

    public bool QrPaymentsEnabled
    {
        get => GetStoreSetting(false);
        set => SetStoreSetting(value);
    }

    public decimal TransactionFee
    {
        get => GetStoreSetting(default(decimal));
        set => SetStoreSetting(value);
    }

    public string PaymentDescription
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }
}
