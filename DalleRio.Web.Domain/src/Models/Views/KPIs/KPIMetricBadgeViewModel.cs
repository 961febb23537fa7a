/*
 * Carries one KPI metric's type and decimal value for display as a badge.
 */
using DalleRio.Web.Domain.Enums.KPIs;
using System.Linq;

namespace DalleRio.Web.Domain.Models.Views.KPIs
{
    public class KPIMetricBadgeViewModel
    {
        public KPIMetricTypes Type { get; set; }
        public decimal Value { get; set; }
        /// <summary>
        /// True only for driver production, kitchen production and revenue versus labor costs;
        /// every other metric type returns false.
        /// </summary>
        public bool IsColorized() => new KPIMetricTypes[] { KPIMetricTypes.DriverProduction, KPIMetricTypes.KitchenProduction, KPIMetricTypes.RevenueVsLaborCosts }.Any(type => type == this.Type);
    }
}
