/*
 * Per-store on-time delivery figures: counts of on-time, late and total orders alongside the
 * matching ratios, keyed by store Id and name.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.OnTimeDeliveryMetricsReport
{
    public class OnTimeDeliveryMetricStoresViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public int OnTimeDeliveredCount { get; set; }
        public int LateDeliveredCount { get; set; }
        public int TotalOrderCount { get; set; }
        public double OnTimeDeliveredRatio { get; set; }
        public double LateDeliveredRatio { get; set; }
    }
}
