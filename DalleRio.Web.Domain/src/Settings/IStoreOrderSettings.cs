/*
 * Store order settings: average and default delivery and takeout times, delivery fee and
 * free-delivery threshold, payment and mobile card options, ticket numbering, order visibility in
 * hours and the app location interval in seconds. TicketNumber has only a getter, so it cannot be
 * set through this interface.
 */
using DalleRio.Web.Domain.Enums;
using System;

namespace DalleRio.Web.Domain.Settings;

public interface IStoreOrderSettings : ISettingsBase
{
    int AverageDeliveryTime { get; set; }
    int AverageTakeoutTime { get; set; }
    int DefaultDeliveryTime { get; set; }
    int DefaultTakeoutTime { get; set; }
    bool ResetProcessingTimes { get; set; }
    int TicketNumber { get; }
    /// <summary>
    /// A plain int, as is PhoneValidationType, so the type itself admits any number.
    /// </summary>
    int DeliveryPolicy { get; set; }
    decimal DefaultDeliveryFee { get; set; }
    decimal FreeDeliveryThreshold { get; set; }
    bool QuickComplete { get; set; }
    int PhoneValidationType { get; set; }
    decimal MaximumChange { get; set; }
    bool ShowPaymentScreen { get; set; }
    bool EnforcePayment { get; set; }
    bool CustomerCashPayment { get; set; }
    bool ASAP { get; set; }
    bool IsRemarksOnOrderListRows { get; set; }
    bool IsFinalizeTakeoutOrdersDirectly { get; set; }
    bool EnableMobileCardPayment { get; set; }
    bool EnableMobileCardPaymentRequestOnNewOrder { get; set; }
    int OrderVisibilityAndPrintTimeInHours { get; set; }
    int DriverAppLocationUpdateIntervalInSeconds { get; set; }
    ResetTicketNumberTypes ResetTicketNumberType { get; set; }
    DateTime ResetTicketNumberTime { get; set; }
    bool EnableTimeline { get; set; }
    bool EnableSmarterRoutePlanning { get; set; }
}
