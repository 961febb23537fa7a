/*
 * Organisation-wide on-time delivery summary with on-time and late ratios, the total order count,
 * and a per-store list that the constructor starts empty.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.OnTimeDeliveryMetricsReport
{
    public class OnTimeDeliveryMetricReportViewModel
    {
        public OnTimeDeliveryMetricReportViewModel()
        {
            Stores = new List<OnTimeDeliveryMetricStoresViewModel>();
        }

        public int OrganisationId { get; set; }
        public double OnTimeDeliveredRatio { get; set; }
        public double LateDeliveredRatio { get; set; }
        public int TotalOrderCount { get; set; }
        public List<OnTimeDeliveryMetricStoresViewModel> Stores { get; set; }
    }
}
