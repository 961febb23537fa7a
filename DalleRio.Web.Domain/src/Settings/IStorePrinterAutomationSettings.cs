/*
 * Which receipts print automatically and how: customer and kitchen receipts for online and
 * manually created orders with their copy counts, withdraw and end-of-shift receipts, labels,
 * barcode, extra customer text, and the kitchen receipt name style and layout.
 */
using System.ComponentModel.DataAnnotations;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Settings;

public interface IStorePrinterAutomationSettings : ISettingsBase
{
    bool CustomerReceiptForOnlineOrders { get; set; }
    bool ShowKitchenReadyTimeOnCustomerReceipt { get; set; }
    bool CustomerReceiptForManuallyCreatedOrders { get; set; }
    int CustomerReceiptCopies { get; set; }
    bool PrintWithdrawReceipt { get; set; }
    bool PrintEndOfShiftReceipt { get; set; }
    bool PrintCustomerReceiptWhenCourierAssigned { get; set; }
    bool KitchenReceiptForOnlineOrders { get; set; }
    bool KitchenReceiptForManuallyCreatedOrders { get; set; }
    int KitchenReceiptCopies { get; set; }
    bool AdvancedKitchenPrinterRouting { get; set; }
    string ExtraTextOnCustomerReceipts { get; set; }
    bool PrintLabelsUponOrderCreation { get; set; }
    bool PrintBarcodeOnReceipt { get; set; }
    KitchenReceiptNameStyles KitchenReceiptNameStyle { get; set; }
    bool GroupChoicesOnReceipt { get; set; }
    bool CombineKitchenReceipts { get; set; }
    KitchenReceiptStyles KitchenReceiptStyle { get; set; }
}
