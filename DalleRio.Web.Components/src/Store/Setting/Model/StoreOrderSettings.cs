/*
 * Holds order-handling options: delivery and takeout times, fees, payment behaviour, ticket-number
 * resets and feature flags. Only one property has logic: turning mobile card payment off also
 * clears its new-order request flag, so that flag does not stay on by itself.
 */
namespace DalleRio.Web.Components.Store.Setting.Model;

using DalleRio.Web.Domain.Enums;

public class StoreOrderSettings
{
    /// <summary>
    /// Backing field for EnableMobileCardPayment, needed because its setter has a side effect.
    /// </summary>
    private bool _enableMobileCardPayment;

    public int AverageDeliveryTime { get; set; }
    public int AverageTakeoutTime { get; set; }

    public int DefaultDeliveryTime { get; set; }
    public int DefaultTakeoutTime { get; set; }
    public bool ResetProcessingTimes { get; set; }
    public int DeliveryPolicy { get; set; }
    public decimal DefaultDeliveryFee { get; set; }
    public decimal FreeDeliveryThreshold { get; set; }
    public bool QuickComplete { get; set; }

    public int PhoneValidationType { get; set; }

    public decimal MaximumChange { get; set; }
    public bool EnforcePayment { get; set; }
    public bool ShowPaymentScreen { get; set; }
    public bool CustomerCashPayment { get; set; }
    public bool ASAP { get; set; }
    public bool IsRemarksOnOrderListRows { get; set; }
    public bool IsFinalizeTakeoutOrdersDirectly { get; set; }
    public bool EnableMobileCardPayment
    {
         get => _enableMobileCardPayment;
         // Setting true leaves the request flag as it is; setting false clears it. Order matters:
         // when both are assigned, set this one first, because assigning false here afterwards
         // overwrites the request flag with false.
         set
         {
             _enableMobileCardPayment = value;

             if (value == false)
                 EnableMobileCardPaymentRequestOnNewOrder = false;
         }
    }
    public bool EnableMobileCardPaymentRequestOnNewOrder { get; set; }

    public int OrderVisibilityAndPrintTimeInHours { get; set; }

    public int DriverAppLocationUpdateIntervalInSeconds { get; set; }

    public ResetTicketNumberTypes ResetTicketNumberType { get; set; }

    public DateTime ResetTicketNumberTime { get; set; }

    public bool EnableTimeline { get; set; }

    public bool EnableSmarterRoutePlanning { get; set; }
}
