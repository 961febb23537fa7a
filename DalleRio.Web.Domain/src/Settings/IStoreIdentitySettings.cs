/*
 * Per-store settings for auto log-out, the printers chosen for customer, kitchen, label and
 * default printing, the kitchen stations, and two receipt print options. Printer ids are nullable
 * Guids.
 */
using DalleRio.Web.Domain.Models.Settings;
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings;

public interface IStoreIdentitySettings : ISettingsBase
{
    bool ForceAutoLogOutAfter { get; set; }
    int AutoLogOutAfter { get; set; }
    Guid? SelectedCustomerPrinterId { get; set; }
    Guid? SelectedKitchenPrinterId { get; set; }
    List<KitchenStation> KitchenStations { get; set; }
    Guid? SelectedLabelReceiptPrinterId { get; set; }
    bool ShowChoicesOnTheLabels { get; set; }
    Guid? SelectedDefaultPrinterId { get; set; }
    bool PrintGroupNamesInReceipts { get; set; }
}
