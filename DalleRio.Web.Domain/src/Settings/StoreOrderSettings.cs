/*
 * Order handling values kept per store under the "order" prefix: each property reads through
 * GetStoreSetting, which supplies a fixed default until a value is stored, and writes through
 * SetStoreSetting. Most properties are independent, but setting EnforcePayment can also write
 * ShowPaymentScreen, so changing one can change the other.
 */
using DalleRio.Web.Domain.Enums;
using System;

namespace DalleRio.Web.Domain.Settings
{
    [BindingAttribute(typeof(IStoreOrderSettings))]
    public class StoreOrderSettings : SettingsBase, IStoreOrderSettings
    {
        public override string Prefix => "order";

        public StoreOrderSettings(ISettingsManager settingsManager) : base(settingsManager) { }

        /// <summary>
        /// Delivery defaults to 45 and takeout to 30 for both the average and the default times, so
        /// an unconfigured store shows matching pairs.
        /// </summary>
        public int AverageDeliveryTime
        {
            get => GetStoreSetting(defaultValue: 45);
            set => SetStoreSetting(value);
        }

        public int AverageTakeoutTime
        {
            get => GetStoreSetting(defaultValue: 30);
            set => SetStoreSetting(value);
        }

        public int DefaultDeliveryTime
        {
            get => GetStoreSetting(defaultValue: 45);
            set => SetStoreSetting(value);
        }

        public int DefaultTakeoutTime
        {
            get => GetStoreSetting(defaultValue: 30);
            set => SetStoreSetting(value);
        }

        public bool ResetProcessingTimes
        {
            get => GetStoreSetting(defaultValue: false);
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// Read-only here; this class offers no setter for the ticket counter.
        /// </summary>
        public int TicketNumber
        {
            // Reads 0 until a counter value has been stored for the store.
            get => GetStoreSetting(defaultValue: 0);
        }

        public int DeliveryPolicy
        {
            get => GetStoreSetting(defaultValue: 0);
            set => SetStoreSetting(value);
        }

        public decimal DefaultDeliveryFee
        {
            // The M suffix makes the default a decimal, so GetStoreSetting is used with decimal to
            // match the property type; a plain 0 would be an int.
            get => GetStoreSetting(defaultValue: 0M);
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// Default 0 for both fee and threshold.
        /// </summary>
        public decimal FreeDeliveryThreshold
        {
            get => GetStoreSetting(defaultValue: 0M);
            set => SetStoreSetting(value);
        }

        public bool QuickComplete
        {
            get => GetStoreSetting(defaultValue: true);
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// Unlike most numeric settings here, the default is 1, not 0.
        /// </summary>
        public int PhoneValidationType
        {
            get => GetStoreSetting(1);
            set => SetStoreSetting(value);
        }

        public decimal MaximumChange
        {
            // Also a decimal literal, so the default of 120 keeps the property's decimal type.
            get => GetStoreSetting(defaultValue: 120M);
            set => SetStoreSetting(value);
        }

        public bool ShowPaymentScreen
        {
            // Defaults to true, so with nothing stored the EnforcePayment setter finds the screen
            // already on and writes nothing for it.
            get => GetStoreSetting(defaultValue: true);
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// Turning on enforced payment also turns on the payment screen, since payment cannot be
        /// enforced without it; turning it off leaves the screen setting unchanged.
        /// </summary>
        public bool EnforcePayment
        {
            get => GetStoreSetting(defaultValue: false);
            set
            {
                // The enforce flag is stored before the screen check, and the check reads the
                // stored screen value. For example, with the screen stored as false, setting true
                // stores EnforcePayment true and then writes ShowPaymentScreen true.
                SetStoreSetting(value);
                // Only a true value with the screen off causes the extra write; setting false or
                // setting true with the screen on stores just this flag.
                if (value && !ShowPaymentScreen)
                {
                    ShowPaymentScreen = true;
                }
            }
        }

        public bool CustomerCashPayment
        {
            get => GetStoreSetting(defaultValue: false);
            set => SetStoreSetting(value);
        }

        public bool ASAP
        {
            // ASAP is on unless a store stores false.
            get => GetStoreSetting(defaultValue: true);
            set => SetStoreSetting(value);
        }

        public bool IsRemarksOnOrderListRows
        {
            get => GetStoreSetting(defaultValue: false);
            set => SetStoreSetting(value);
        }

        public bool IsFinalizeTakeoutOrdersDirectly
        {
            get => GetStoreSetting(defaultValue: false);
            set => SetStoreSetting(value);
        }

        public bool EnableMobileCardPayment
        {
            get => GetStoreSetting(defaultValue: false);
            set => SetStoreSetting(value);
        }

        public bool EnableMobileCardPaymentRequestOnNewOrder
        {
            get => GetStoreSetting(defaultValue: false);
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// Orders stay visible and printable for this many hours, 10 by default.
        /// </summary>
        public int OrderVisibilityAndPrintTimeInHours
        {
            get => GetStoreSetting(defaultValue: 10);
            set => SetStoreSetting(value);
        }

        public int DriverAppLocationUpdateIntervalInSeconds
        {
            get => GetStoreSetting(defaultValue: 30);
            set => SetStoreSetting(value);
        }

        public ResetTicketNumberTypes ResetTicketNumberType
        {
            // With nothing stored, ticket numbers are reported as never reset.
            get => GetStoreSetting(defaultValue: ResetTicketNumberTypes.Never);
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// The default is the current time at each read, so an unset value changes from call to
        /// call.
        /// </summary>
        public DateTime ResetTicketNumberTime
        {
            get => GetStoreSetting(defaultValue: DateTime.Now);
            set => SetStoreSetting(value);
        }
        public bool EnableTimeline
        {
            // The default of true is passed by position, as in PhoneValidationType, rather than by
            // the defaultValue name.
            get => GetStoreSetting(true);
            set => SetStoreSetting(value);
        }

        public bool EnableSmarterRoutePlanning
        {
            get => GetStoreSetting(defaultValue: false);
            set => SetStoreSetting(value);
        }
    }
}
