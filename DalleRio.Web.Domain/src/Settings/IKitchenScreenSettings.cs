/*
 * Configures kitchen screens: marking products complete, timing orders, printing customer
 * receipts, sequential kitchen mode and kitchen sync, plus the list of KitchenScreenSequence
 * entries.
 */
using DalleRio.Web.Domain.Models.Settings;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings;

public interface IKitchenScreenSettings : ISettingsBase
{
    bool MarkProductsAsComplete { get; set; }
    bool TimeTheKitchenOrders { get; set; }
    bool PrintCustomerReceipt { get; set; }
    bool ActiveSequentialKitchen { get; set; }
    bool KitchenSync { get; set; }
    /// <summary>
    /// This list is declared without a nullable annotation, unlike the list fields in the day
    /// closure and customer screen settings.
    /// </summary>
    List<KitchenScreenSequence> KitchenScreenSequences { get; set; }
}
