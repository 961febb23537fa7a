/*
 * Collects the chart data for one store's delivery dashboard. It holds the store's and the
 * organisation's delivery times and their ratio, a list of late orders, historical trend series,
 * service time series typed with the service times report model, and peak hour series. The
 * constructor creates all eight lists empty, so a builder can fill only the series it has and
 * readers still find empty collections rather than null. The scalar values keep their defaults: an
 * empty Guid and 0.
 */
using DalleRio.Web.Domain.Models.Views.Reports.ServiceTimesReport;

namespace DalleRio.Web.Domain.Models.Views.Reports.OnTimeDeliveryMetricsReport
{
    public class OnTimeDeliveryStoreDashboardMetricReportViewModel
    {
        public OnTimeDeliveryStoreDashboardMetricReportViewModel()
        {
            AllLateDeliveredOrderDatas = new List<AllLateDeliveredOrderModel>();
            HistoricalTrendAnalysisFranchiseDatas = new List<HistoricalTrendAnalysisModel>();
            HistoricalTrendAnalysisLateDeliveredDatas = new List<HistoricalTrendAnalysisModel>();
            StoreHandleTimes = new List<ServiceTimesDataModel>();
            LateServiceTimeDatas = new List<ServiceTimesDataModel>();
            PeakHourTotalOrderDatas = new List<PeakHoursAnaliysisModel>();
            PeakHourLateDeliveredDatas = new List<PeakHoursAnaliysisModel>();
            PeakHourFranchiseAvgLateDelivedDatas = new List<PeakHoursAnaliysisModel>();
        }

        public Guid Id { get; set; }
        public double StoreDeliveryTime { get; set; }
        public double OrganisationDeliveryTime { get; set; }
        public double StoreDeliveryTimeRatio { get; set; }
        public List<AllLateDeliveredOrderModel> AllLateDeliveredOrderDatas { get; set; }
        public List<HistoricalTrendAnalysisModel> HistoricalTrendAnalysisFranchiseDatas { get; set; }
        public List<HistoricalTrendAnalysisModel> HistoricalTrendAnalysisLateDeliveredDatas { get; set; }
        public List<ServiceTimesDataModel> LateServiceTimeDatas { get; set; }
        public List<ServiceTimesDataModel> StoreHandleTimes { get; set; }
        public List<PeakHoursAnaliysisModel> PeakHourTotalOrderDatas { get; set; }
        public List<PeakHoursAnaliysisModel> PeakHourLateDeliveredDatas { get; set; }
        public List<PeakHoursAnaliysisModel> PeakHourFranchiseAvgLateDelivedDatas { get; set; }
    }

    public class HistoricalTrendAnalysisModel
    {
        public decimal Value { get; set; }
        /// <summary>
        /// The period label is held as text rather than a DateTime, so the series carries whatever
        /// format the builder writes into it.
        /// </summary>
        public string DateTime { get; set; }
    }

    public class AllLateDeliveredOrderModel
    {
        public Guid OrderId { get; set; }
        public Guid ExternalOrderId { get; set; }
        public int Receipt { get; set; }
        public string Street { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Lateness in minutes is stored as a double, so fractional minutes are kept.
        /// </summary>
        public double MinuteLate { get; set; }
        public string SalesChannel { get; set; }
        public Guid ProductLineId { get; set; }
    }

    public class PeakHoursAnaliysisModel
    {
        /// <summary>
        /// Time is an integer bucket key, and Count is the number of orders in that bucket.
        /// </summary>
        public int Time { get; set; }
        public int Count { get; set; }
    }
}
