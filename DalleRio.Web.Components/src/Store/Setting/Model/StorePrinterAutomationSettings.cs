/*
 * Holds receipt and label printing automation: whether customer and kitchen receipts print for
 * online or manual orders and how many copies, plus receipt layout, routing and extra-text
 * options.
 */
namespace DalleRio.Web.Components.Store.Setting.Model;

using DalleRio.Web.Domain.Enums;

public class StorePrinterAutomationSettings
{
    public bool CustomerReceiptForOnlineOrders { get; set; }
    public bool CustomerReceiptForManuallyCreatedOrders { get; set; }
    /// <summary>
    /// Copy counts are plain ints with no range check here.
    /// </summary>
    public int CustomerReceiptCopies { get; set; }
    public bool PrintWithdrawReceipt { get; set; }
    public bool PrintEndOfShiftReceipt { get; set; }
    public bool KitchenReceiptForOnlineOrders { get; set; }
    public bool KitchenReceiptForManuallyCreatedOrders { get; set; }
    public int KitchenReceiptCopies { get; set; }

    public bool AdvancedKitchenPrinterRouting { get; set; }
    public string ExtraTextOnCustomerReceipts { get; set; }

    public bool PrintLabelsUponOrderCreation { get; set; }
    public bool PrintBarcodeOnReceipt { get; set; }
    /// <summary>
    /// Two separate enums set the kitchen receipt name style and the overall kitchen receipt style.
    /// </summary>
    public KitchenReceiptNameStyles KitchenReceiptNameStyle { get; set; }
    public bool GroupChoicesOnReceipt { get; set; }
    public bool ShowKitchenReadyTimeOnCustomerReceipt { get; set; }
    public bool CombineKitchenReceipts { get; set; }

    public bool PrintCustomerReceiptWhenCourierAssigned { get; set; }

    public KitchenReceiptStyles KitchenReceiptStyle { get; set; }
}
