/*
 * Exposes per-store KPI configuration as typed properties, each reading and writing one
 * store-scoped value through the SettingsBase helpers and ISettingsManager. No value is held in
 * the object: every get asks the manager, falling back to the default passed in, and every set
 * hands the value straight back. The Default constants give the fallbacks for the time-block
 * figures and the workload bands, whose defaults tile 50 to 120 for both kitchen and delivery. The
 * constructor also tags one key in PropertyFeatureTypes as a paid feature.
 */
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.KPIs;

namespace DalleRio.Web.Domain.Settings
{
    [BindingAttribute(typeof(IKPISettings))]
    public class KPISettings : SettingsBase, IKPISettings
    {
        /// <summary>
        /// SettingsBase joins this prefix with each property name to form the storage key, so
        /// renaming the prefix or any property here means values already stored are no longer
        /// found; for example ForeSightTimeBlockSizeInMinutes resolves to
        /// kpi_foresighttimeblocksizeinminutes.
        /// </summary>
        public override string Prefix => "kpi";

        /// <summary>
        /// The base constructor runs first, so SettingsManager is already assigned when the
        /// argument below reads KPIIsEnabled through the manager.
        /// </summary>
        public KPISettings(ISettingsManager settingsManager) : base(settingsManager)
        {
            // Fills the feature map kept on SettingsBase with a single entry marked
            // FeatureTypes.Paid; no other property in this class is given a feature type.
            this.PropertyFeatureTypes = new()
            {
                { this.GetPropertyKey(this.KPIIsEnabled), FeatureTypes.Paid }
            };
        }

        /// <summary>
        /// Falls back to false when the store has no stored value.
        /// </summary>
        public bool KPIIsEnabled
        {
            get => GetStoreSetting(defaultValue: false);
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// Public consts are copied into calling assemblies at build time, so a changed default
        /// only reaches other assemblies once they are rebuilt.
        /// </summary>
        public const int ForeSightTimeBlockSizeInMinutesDefault = 60;
        /// <summary>
        /// Read through the manager on every access; 60 is returned only when the store has no
        /// stored value.
        /// </summary>
        public int ForeSightTimeBlockSizeInMinutes
        {
            get => GetStoreSetting(defaultValue: ForeSightTimeBlockSizeInMinutesDefault);
            set => SetStoreSetting(value);
        }


        public const int AverageRevenuePerKitchenEmployeePerTimeBlockDefault = 30;
        public int AverageRevenuePerKitchenEmployeePerTimeBlock
        {
            get => GetStoreSetting(defaultValue: AverageRevenuePerKitchenEmployeePerTimeBlockDefault);
            set => SetStoreSetting(value);
        }
        
        /// <summary>
        /// Default of 1 order per courier per block; with the 60-minute default block that is one
        /// order per courier per hour.
        /// </summary>
        public const int AverageNumberOfOrdersPerCourierPerTimeBlockDefault = 1;
        public int AverageNumberOfOrdersPerCourierPerTimeBlock
        {
            get => GetStoreSetting(defaultValue: AverageNumberOfOrdersPerCourierPerTimeBlockDefault);
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// Kitchen bands by default are danger below 50, first warning 50 to 80, success 80 to 100,
        /// last warning 100 to 120 and danger above 120, so the start and end defaults meet edge to
        /// edge. No property here checks one limit against another, so any combination can be
        /// stored.
        /// </summary>
        public const int KitchenWorkloadThresholdValueDangerBelowDefault = 50;
        public int KitchenWorkloadThresholdValueDangerBelow
        {
            get => GetStoreSetting(defaultValue: KitchenWorkloadThresholdValueDangerBelowDefault);
            set => SetStoreSetting(value);
        }
        
        public const int KitchenWorkloadThresholdValueDangerAboveDefault = 120;
        public int KitchenWorkloadThresholdValueDangerAbove
        {
            get => GetStoreSetting(defaultValue: KitchenWorkloadThresholdValueDangerAboveDefault);
            set => SetStoreSetting(value);
        }
        
        public const int KitchenWorkloadThresholdValueFirstWarningPercentStartLimitDefault = 50;
        public int KitchenWorkloadThresholdValueFirstWarningPercentStartLimit
        {
            get => GetStoreSetting(defaultValue: KitchenWorkloadThresholdValueFirstWarningPercentStartLimitDefault);
            set => SetStoreSetting(value);
        }
        
        public const int KitchenWorkloadThresholdValueFirstWarningPercentEndLimitDefault = 80;
        public int KitchenWorkloadThresholdValueFirstWarningPercentEndLimit
        {
            get => GetStoreSetting(defaultValue: KitchenWorkloadThresholdValueFirstWarningPercentEndLimitDefault);
            set => SetStoreSetting(value);
        }
        
        public const int KitchenWorkloadThresholdValueLastWarningPercentStartLimitDefault = 100;
        public int KitchenWorkloadThresholdValueLastWarningPercentStartLimit
        {
            get => GetStoreSetting(defaultValue: KitchenWorkloadThresholdValueLastWarningPercentStartLimitDefault);
            set => SetStoreSetting(value);
        }
        
        public const int KitchenWorkloadThresholdValueLastWarningPercentEndLimitDefault = 120;
        public int KitchenWorkloadThresholdValueLastWarningPercentEndLimit
        {
            get => GetStoreSetting(defaultValue: KitchenWorkloadThresholdValueLastWarningPercentEndLimitDefault);
            set => SetStoreSetting(value);
        }
        
        /// <summary>
        /// Success starts where the first warning ends (80) and ends where the last warning starts
        /// (100); a value of 90 falls only in this default band.
        /// </summary>
        public const int KitchenWorkloadThresholdValueSuccessStartLimitDefault = 80;
        public int KitchenWorkloadThresholdValueSuccessStartLimit
        {
            get => GetStoreSetting(defaultValue: KitchenWorkloadThresholdValueSuccessStartLimitDefault);
            set => SetStoreSetting(value);
        }
        
        public const int KitchenWorkloadThresholdValueSuccessEndLimitDefault = 100;
        public int KitchenWorkloadThresholdValueSuccessEndLimit
        {
            get => GetStoreSetting(defaultValue: KitchenWorkloadThresholdValueSuccessEndLimitDefault);
            set => SetStoreSetting(value);
        }
        
        /// <summary>
        /// Delivery bands repeat the kitchen defaults one for one (50, 120, 50 to 80, 100 to 120,
        /// 80 to 100) but are stored under their own keys, so each side can be changed on its own.
        /// </summary>
        public const int DeliveryWorkloadThresholdValueDangerBelowDefault = 50;
        public int DeliveryWorkloadThresholdValueDangerBelow
        {
            get => GetStoreSetting(defaultValue: DeliveryWorkloadThresholdValueDangerBelowDefault);
            set => SetStoreSetting(value);
        }
        
        public const int DeliveryWorkloadThresholdValueDangerAboveDefault = 120;
        public int DeliveryWorkloadThresholdValueDangerAbove
        {
            get => GetStoreSetting(defaultValue: DeliveryWorkloadThresholdValueDangerAboveDefault);
            set => SetStoreSetting(value);
        }

        public const int DeliveryWorkloadThresholdValueFirstWarningPercentStartLimitDefault = 50;
        public int DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit
        {
            get => GetStoreSetting(defaultValue: DeliveryWorkloadThresholdValueFirstWarningPercentStartLimitDefault);
            set => SetStoreSetting(value);
        }

        public const int DeliveryWorkloadThresholdValueFirstWarningPercentEndLimitDefault = 80;
        public int DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit
        {
            get => GetStoreSetting(defaultValue: DeliveryWorkloadThresholdValueFirstWarningPercentEndLimitDefault);
            set => SetStoreSetting(value);
        }

        public const int DeliveryWorkloadThresholdValueLastWarningPercentStartLimitDefault = 100;
        public int DeliveryWorkloadThresholdValueLastWarningPercentStartLimit
        {
            get => GetStoreSetting(defaultValue: DeliveryWorkloadThresholdValueLastWarningPercentStartLimitDefault);
            set => SetStoreSetting(value);
        }

        public const int DeliveryWorkloadThresholdValueLastWarningPercentEndLimitDefault = 120;
        public int DeliveryWorkloadThresholdValueLastWarningPercentEndLimit
        {
            get => GetStoreSetting(defaultValue: DeliveryWorkloadThresholdValueLastWarningPercentEndLimitDefault);
            set => SetStoreSetting(value);
        }

        public const int DeliveryWorkloadThresholdValueSuccessStartLimitDefault = 80;
        public int DeliveryWorkloadThresholdValueSuccessStartLimit
        {
            get => GetStoreSetting(defaultValue: DeliveryWorkloadThresholdValueSuccessStartLimitDefault);
            set => SetStoreSetting(value);
        }
        
        public const int DeliveryWorkloadThresholdValueSuccessEndLimitDefault = 100;
        public int DeliveryWorkloadThresholdValueSuccessEndLimit
        {
            get => GetStoreSetting(defaultValue: DeliveryWorkloadThresholdValueSuccessEndLimitDefault);
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// Four badge slots default to KitchenProduction, DriverProduction, then None for the last
        /// two; each slot is a separately stored enum value, so nothing here stops two slots
        /// holding the same metric.
        /// </summary>
        public KPIMetricTypes MetricBadge1
        {
            get => GetStoreSetting(defaultValue: KPIMetricTypes.KitchenProduction);
            set => SetStoreSetting(value);
        }
        public KPIMetricTypes MetricBadge2
        {
            get => GetStoreSetting(defaultValue: KPIMetricTypes.DriverProduction);
            set => SetStoreSetting(value);
        }
        public KPIMetricTypes MetricBadge3
        {
            get => GetStoreSetting(defaultValue: KPIMetricTypes.None);
            set => SetStoreSetting(value);
        }
        public KPIMetricTypes MetricBadge4
        {
            get => GetStoreSetting(defaultValue: KPIMetricTypes.None);
            set => SetStoreSetting(value);
        }
    }
}
