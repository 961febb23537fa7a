/*
 * Supplies hourly revenue thresholds per kitchen employee and per courier, and maps workload
 * percentages and KPI badges to MudBlazor colours.
 */
using DalleRio.Web.Domain.Models.Views.KPIs;
using MudBlazor;

namespace DalleRio.Web.Components.Services.KPIService.Production
{
    public interface IKPIProductionClientService
    {
        decimal HourlyOrderRevenuesToBePreparedPerKitchenEmployee { get; }

        decimal HourlyOrderRevenuesToBeDeliveredPerCourier { get; }

        Color SetColorForKitchenWorkload(int percent);

        Color SetColorForDeliveryWorkload(int percent);

        Color SetColor(KPIMetricBadgeViewModel kpiMetricBadge);
    }
}
