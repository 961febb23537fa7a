using System.ComponentModel.DataAnnotations;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Settings;

/// <summary>
/// Store-level settings that decide which receipts, labels and kitchen tickets print on their own,
/// and how they are laid out.
/// </summary>
[Binding(typeof(IStorePrinterAutomationSettings))]
public class StorePrinterAutomationSettings : SettingsBase, IStorePrinterAutomationSettings
{
    public override string Prefix => "printerauto";

    public StorePrinterAutomationSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    /// <summary>
    /// Customer receipt printed automatically for orders placed online
    /// </summary>
    public bool CustomerReceiptForOnlineOrders
    {
        // Defaults to on, so a new store prints a customer receipt for every online order until
        // this is turned off.
        get => this.GetStoreSetting(true);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// Should the receipt be printed with remaining offset to ready for kitchen orders.
    /// </summary>
    public bool ShowKitchenReadyTimeOnCustomerReceipt
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// Customer receipt printed automatically for orders placed manually thought the pos
    /// </summary>
    public bool CustomerReceiptForManuallyCreatedOrders
    {
        get => this.GetStoreSetting(true);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// how many receipts should be printed when the customer receipt printing is automated.
    /// </summary>
    public int CustomerReceiptCopies
    {
        // Defaults to one copy. Values are stored as given, with no range check here.
        get => this.GetStoreSetting(1);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Customer receipt printed automatically when making Withdraw
    /// </summary>
    public bool PrintWithdrawReceipt
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Customer receipt printed automatically when making EndOfShift
    /// </summary>
    public bool PrintEndOfShiftReceipt
    {
        get => this.GetStoreSetting(true);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Customer receipt printed automatically when courier is assigned
    /// </summary>
    public bool PrintCustomerReceiptWhenCourierAssigned
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }    
    
    /// <summary>
    /// Kitchen receipt printed automatically for orders placed online
    /// </summary>
    public bool KitchenReceiptForOnlineOrders
    {
        get => this.GetStoreSetting(true);
        set
        {
            // The value is stored first, so the check below reads the other flag's stored state,
            // not this one's.
            this.SetStoreSetting(value);

            // Advanced routing only matters while some kitchen receipt is printed automatically.
            // Once both the online and the manual flags are off, routing is switched off too, and
            // through its setter CombineKitchenReceipts is cleared as well.
            if (value == false
                && KitchenReceiptForManuallyCreatedOrders == false
                && AdvancedKitchenPrinterRouting)
            {
                this.AdvancedKitchenPrinterRouting = false;
            }
        }
    }

    /// <summary>
    /// Kitchen receipt printed automatically for orders placed manually thought the pos
    /// </summary>
    public bool KitchenReceiptForManuallyCreatedOrders
    {
        get => this.GetStoreSetting(true);
        set
        {
            // Mirrors KitchenReceiptForOnlineOrders: store first, then check whether both kitchen
            // flags are now off.
            this.SetStoreSetting(value);

            // Turning either flag back on never turns routing back on. It has to be enabled again
            // by hand.
            if (value == false
                && KitchenReceiptForOnlineOrders == false
                && AdvancedKitchenPrinterRouting)
            {
                this.AdvancedKitchenPrinterRouting = false;
            }
        }
    }

    /// <summary>
    /// how many kitchen receipts should be printed when the kitchen receipt printing is automated.
    /// </summary>
    public int KitchenReceiptCopies
    {
        // Forced back to 1 whenever AdvancedKitchenPrinterRouting is switched on. A later write
        // here is not checked against routing.
        get => this.GetStoreSetting(1);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// If toggled on a receipt is printed per preparation department that is assigned to the order.
    /// When toggled off a single receipt is printed with all products for a kitched for the entire order.
    /// </summary>
    public bool AdvancedKitchenPrinterRouting
    {
        get => this.GetStoreSetting(false);
        set
        {
            // The value is stored before the side effects, so they run even when the value is
            // unchanged, for example writing true twice.
            this.SetStoreSetting(value);

            // Example: copies set to 3, then routing turned on, gives copies reset to 1.
            if (value
                && KitchenReceiptCopies != 1)
            {
                //Multiple copies + advanced kitchen routing is not supported. force 1 copy
                this.KitchenReceiptCopies = 1;
            }

            // Combining receipts per department has no meaning without routing, so it is cleared.
            // Enabling routing leaves it as it was.
            if (value == false)
            {
                //If the advanced routing is disabled then kitchen receipts should be printed normally 
                this.CombineKitchenReceipts = false;
            }
        }
    }
    
    /// <summary>
    /// Extra text that is printed on the customer receipts.
    /// </summary>
    public string ExtraTextOnCustomerReceipts
    {
        // Empty by default, which means no extra text.
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Print a label for every product when a order is placed
    /// </summary>
    public bool PrintLabelsUponOrderCreation
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Print barcode which points to the order on the receipt
    /// </summary>
    public bool PrintBarcodeOnReceipt
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Print style for kitchen receipts
    /// </summary>
    public KitchenReceiptNameStyles KitchenReceiptNameStyle
    {
        // Normal is used until a style is stored.
        get => this.GetStoreSetting(KitchenReceiptNameStyles.Normal);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Group choices on the kitchen and customer receipts
    /// </summary>
    public bool GroupChoicesOnReceipt
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Combine kitchen receipts when muliple preparation departments are assigned.
    /// </summary>
    public bool CombineKitchenReceipts
    {
        // Only kept while AdvancedKitchenPrinterRouting is on, because that setter clears it when
        // routing is turned off.
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Layout of kitchen receipts. New is the default until a style is stored.
    /// </summary>
    public KitchenReceiptStyles KitchenReceiptStyle
    {
        get => this.GetStoreSetting(KitchenReceiptStyles.New);
        set => this.SetStoreSetting(value);
    }
}
