/*
 * Store settings for the kitchen screen: flags for marking products complete, timing orders,
 * printing customer receipts, sequential kitchen mode and kitchen sync, plus a list of
 * KitchenScreenSequence entries.
 */
using DalleRio.Web.Domain.Models.Settings;

namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(IKitchenScreenSettings))]
public class KitchenScreenSettings : SettingsBase, IKitchenScreenSettings
{
    public KitchenScreenSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    public override string Prefix => "kitchen_screen";

    public bool MarkProductsAsComplete
    {
        // Each flag in this class falls back to false.
        get => GetStoreSetting(default(bool));
        set => SetStoreSetting(value);
    }

    public bool TimeTheKitchenOrders
    {
        get => GetStoreSetting(default(bool));
        set => SetStoreSetting(value);
    }

    public bool PrintCustomerReceipt
    {
        get => GetStoreSetting(default(bool));
        set => SetStoreSetting(value);
    }

    public bool ActiveSequentialKitchen
    {
        get => GetStoreSetting(default(bool));
        set => SetStoreSetting(value);
    }

    /// <summary>
    /// Indiciates that the endpoint must be called in the frontend to check if the orders are syncing with another screen connected
    /// </summary>
    public bool KitchenSync
    {
        get => GetStoreSetting(default(bool));
        set => SetStoreSetting(value);
    }

    public List<KitchenScreenSequence> KitchenScreenSequences
    {
        // A new empty sequence list is built for the fallback on each read.
        get => GetStoreSetting(new List<KitchenScreenSequence>());
        set => SetStoreSetting(value);
    }
}
