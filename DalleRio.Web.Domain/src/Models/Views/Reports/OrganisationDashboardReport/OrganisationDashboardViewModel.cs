/*
 * Organisation dashboard figures: revenue with and without tax, last week's values for comparison,
 * order count and average, labour total and percentages, waiting times for takeout, eat-in and
 * delivery, and chart tables by payment, sales channel, sales area and employee cost.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.OrganisationDashboardReport
{
    public class OrganisationDashboardViewModel
    {
        public decimal TotalRevenue { get; set; }
        public decimal TotalRevenueExcludeTax { get; set; }
        public decimal LastWeekTotalRevenue { get; set; }
        public decimal AverageOrderAmount { get; set; }
        public decimal LastWeekAverageOrderAmount { get; set; }
        public int TotalNumberOfOrder { get; set; }
        public int LastWeekTotalNumberOfOrder { get; set; }
        public decimal LaborTotal { get; set; }
        public decimal LaborPercentage { get; set; }
        public decimal LaborPercentageIncVAT { get; set; }
        public decimal WaitingTimeForTakeoutAndEatIn { get; set; }
        public decimal WaitingTimeForDeliveryInStore { get; set; }
        public decimal WaitingTimeForDeliveryOnTheWay { get; set; }
        public decimal DeliveryWaitingTime { get; set; }

        /// <summary>
        /// PaymentCancelledData and the chart table lists have no initial values, so they are null
        /// until set.
        /// </summary>
        public OrganisationDashboardTableViewModel PaymentCancelledData { get; set; }
        public List<OrganisationDashboardTableViewModel> PaymentChartTableData { get; set; }
        public List<OrganisationDashboardTableViewModel> SalesChannelChartTableData { get; set; }
        public List<OrganisationDashboardTableViewModel> SalesAreaChartTableData { get; set; }
        public List<OrganisationDashboardTableViewModel> EmployeeCostChartTableData { get; set; }
    }
}
