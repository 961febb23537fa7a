/*
 * Derives per-employee hourly targets and picks MudBlazor badge colors from configured thresholds.
 * The two hourly properties scale a per-time-block average from the KPI settings by the ratio of
 * the foresight block to the timeline block. They return 0 when IsSettingsGreaterThanZero fails or
 * the average is zero. The workload color methods test a percent against configured bands in a
 * fixed order. SetColor routes a badge to one of them by type, or uses fixed bands for order
 * badges.
 */
using System;
using DalleRio.Web.Domain.Enums.KPIs;
using DalleRio.Web.Domain.Models.Views.KPIs;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Settings.Organisation;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;


namespace DalleRio.Web.Components.Services.KPIService.Production
{
    [Binding(typeof(IKPIProductionClientService), Lifetime = ServiceLifetime.Scoped)]
    public class KPIProductionClientService(
        IKPISettings settings,
        IOrganisationPerformanceKPISettings organisationPerformanceKPISettings)
        : IKPIProductionClientService
    {
        private readonly IKPISettings _kpiSettings = settings;
        private readonly IOrganisationPerformanceKPISettings _organisationPerformanceKPISettings = organisationPerformanceKPISettings;

        public decimal HourlyOrderRevenuesToBePreparedPerKitchenEmployee
        {
            get
            {
                // Returns 0 instead of computing when either block size or the per-block average
                // is zero. A zero TimeLineBlockSizeInMinutes would otherwise throw
                // DivideByZeroException in the decimal division below.
                if(!IsSettingsGreaterThanZero
                   || _kpiSettings.AverageRevenuePerKitchenEmployeePerTimeBlock == 0)
                {
                    return 0;
                }
                
                // Scales the per-block average to the foresight window. With a 60-minute foresight
                // block, a 15-minute timeline block and an average of 100, the result is 60 / 15 *
                // 100 = 400. The cast before dividing keeps fractions, so 45 / 60 gives 0.75.
                return (decimal)_kpiSettings.ForeSightTimeBlockSizeInMinutes / _organisationPerformanceKPISettings.TimeLineBlockSizeInMinutes * _kpiSettings.AverageRevenuePerKitchenEmployeePerTimeBlock;
            }
        }
        
        public decimal HourlyOrderRevenuesToBeDeliveredPerCourier
        {
            get
            {
                if(!IsSettingsGreaterThanZero
                   || _kpiSettings.AverageNumberOfOrdersPerCourierPerTimeBlock == 0)
                {
                    return 0;
                }
                
                // Same scaling as above, applied to the average number of orders per courier per
                // block.
                return (decimal)_kpiSettings.ForeSightTimeBlockSizeInMinutes / _organisationPerformanceKPISettings.TimeLineBlockSizeInMinutes * _kpiSettings.AverageNumberOfOrdersPerCourierPerTimeBlock;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first match wins. Where bands overlap, Error beats
        /// both warnings and the first warning beats Success. Both danger limits are inclusive, so
        /// with DangerBelow 10 a percent of 10 is Error. A percent in no band returns Default.
        /// </summary>
        public Color SetColorForKitchenWorkload(int percent)
        {
            if(percent <= _kpiSettings.KitchenWorkloadThresholdValueDangerBelow ||
               percent >= _kpiSettings.KitchenWorkloadThresholdValueDangerAbove)
            {
                return Color.Error;
            }
                
            if(percent >= _kpiSettings.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit &&
               percent <= _kpiSettings.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit)
            {
                return Color.Warning;
            }
               
            if(percent >= _kpiSettings.KitchenWorkloadThresholdValueSuccessStartLimit &&
               percent <= _kpiSettings.KitchenWorkloadThresholdValueSuccessEndLimit)
            {
                return Color.Success;
            }
               
            if(percent >= _kpiSettings.KitchenWorkloadThresholdValueLastWarningPercentStartLimit &&
               percent <= _kpiSettings.KitchenWorkloadThresholdValueLastWarningPercentEndLimit)
            {
                return Color.Warning;
            }
               
            return Color.Default;
        }

        /// <summary>
        /// Same banding and order as SetColorForKitchenWorkload, read from the delivery thresholds.
        /// </summary>
        public Color SetColorForDeliveryWorkload(int percent)
        {
            if(percent <= _kpiSettings.DeliveryWorkloadThresholdValueDangerBelow ||
               percent >= _kpiSettings.DeliveryWorkloadThresholdValueDangerAbove)
            {
                return Color.Error;
            }
            
            if(percent >= _kpiSettings.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit &&
               percent <= _kpiSettings.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit)
            {
                return Color.Warning;
            }
            
            if(percent >= _kpiSettings.DeliveryWorkloadThresholdValueSuccessStartLimit &&
               percent <= _kpiSettings.DeliveryWorkloadThresholdValueSuccessEndLimit)
            {
                return Color.Success;
            }
               
            if(percent >= _kpiSettings.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit &&
               percent <= _kpiSettings.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit)
            {
                return Color.Warning;
            }
               
            return Color.Default;
        }

        public Color SetColor(KPIMetricBadgeViewModel kpiMetricBadge)
        {

            // A badge that is not colorized gets Default before its type or value is looked at.
            if(!kpiMetricBadge.IsColorized())
            {
                return Color.Default;
            }
                
            // Production badges convert Value to an int and use the configured bands;
            // Convert.ToInt32 rounds a fractional value to the nearest integer, halves to even, so
            // 79.5 becomes 80. Order badges use fixed bands instead: below 40 Success, 40 up to
            // but not including 80 Warning, 80 through 100 Error. Anything above 100 falls through
            // to Default.
            var color = kpiMetricBadge.Type switch
            {
                KPIMetricTypes.DriverProduction => SetColorForDeliveryWorkload(Convert.ToInt32(kpiMetricBadge.Value)),
                KPIMetricTypes.KitchenProduction => SetColorForKitchenWorkload(Convert.ToInt32(kpiMetricBadge.Value)),
                KPIMetricTypes.Orders when kpiMetricBadge.Value < 40 => Color.Success,
                KPIMetricTypes.Orders when kpiMetricBadge.Value is >= 40 and < 80 => Color.Warning,
                KPIMetricTypes.Orders when kpiMetricBadge.Value is >= 80 and <= 100 => Color.Error,
                _ => Color.Default
            };
            return color;
        }
        
        /// <summary>
        /// Guards both hourly properties, where TimeLineBlockSizeInMinutes is the divisor. Only
        /// zero is rejected here.
        /// </summary>
        private bool IsSettingsGreaterThanZero =>
            _kpiSettings.ForeSightTimeBlockSizeInMinutes != 0
            && _organisationPerformanceKPISettings.TimeLineBlockSizeInMinutes != 0;
    }
}
