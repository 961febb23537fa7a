/*
 * Configures the KPI dashboard: an on switch, a time-block length in minutes, the average revenue
 * per kitchen employee and the average orders per courier for each block, threshold bands for
 * kitchen and delivery workload, and four metric badge choices.
 */
using DalleRio.Web.Domain.Enums.KPIs;
namespace DalleRio.Web.Domain.Settings;

public interface IKPISettings : ISettingsBase
{
    bool KPIIsEnabled { get; set; }
    int ForeSightTimeBlockSizeInMinutes { get; set; } // in minutes
    int AverageRevenuePerKitchenEmployeePerTimeBlock { get; set; }
    int AverageNumberOfOrdersPerCourierPerTimeBlock { get; set; }

    /// <summary>
    /// In the kitchen thresholds, danger is given by a below value and an above value, while first
    /// warning, last warning and success each have a start limit and an end limit; all are ints,
    /// and the warning limits are named as percentages.
    /// </summary>
    int KitchenWorkloadThresholdValueDangerBelow { get; set; }
    int KitchenWorkloadThresholdValueDangerAbove { get; set; }
    int KitchenWorkloadThresholdValueFirstWarningPercentStartLimit { get; set; }
    int KitchenWorkloadThresholdValueFirstWarningPercentEndLimit { get; set; }
    int KitchenWorkloadThresholdValueLastWarningPercentStartLimit { get; set; }
    int KitchenWorkloadThresholdValueLastWarningPercentEndLimit { get; set; }
    int KitchenWorkloadThresholdValueSuccessStartLimit { get; set; }
    int KitchenWorkloadThresholdValueSuccessEndLimit { get; set; }

    /// <summary>
    /// The delivery thresholds use the same eight-field layout as the kitchen ones, one for one.
    /// </summary>
    int DeliveryWorkloadThresholdValueDangerBelow { get; set; }
    int DeliveryWorkloadThresholdValueDangerAbove { get; set; }
    int DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit { get; set; }
    int DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit { get; set; }
    int DeliveryWorkloadThresholdValueLastWarningPercentStartLimit { get; set; }
    int DeliveryWorkloadThresholdValueLastWarningPercentEndLimit { get; set; }
    int DeliveryWorkloadThresholdValueSuccessStartLimit { get; set; }
    int DeliveryWorkloadThresholdValueSuccessEndLimit { get; set; }

    /// <summary>
    /// Each badge picks a KPIMetricTypes value, so an unset badge reads as None, which is 0.
    /// </summary>
    KPIMetricTypes MetricBadge1 { get; set; }
    KPIMetricTypes MetricBadge2 { get; set; }
    KPIMetricTypes MetricBadge3 { get; set; }
    KPIMetricTypes MetricBadge4 { get; set; }
}
