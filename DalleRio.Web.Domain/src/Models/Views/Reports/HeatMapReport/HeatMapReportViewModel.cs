/*
 * Holds the two data sets of a heat map report: grid rows per zip code with order count, revenue
 * and average, and map points with coordinates and an amount.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.HeatMapReport
{
    public class HeatMapReportViewModel
    {
        /// <summary>
        /// Both lists start empty, so callers can add rows without null checks.
        /// </summary>
        public HeatMapReportViewModel()
        {
            GridList = new List<HeatMapReportGridListViewModel>();
            MapList = new List<HeatMapReportMapListViewModel>();
        }

        public List<HeatMapReportGridListViewModel> GridList { get; set; }
        public List<HeatMapReportMapListViewModel> MapList { get; set; }
    }

    public class HeatMapReportGridListViewModel
    {
        public string ZipCode { get; set; }
        public int Count { get; set; }
        public decimal Revenue { get; set; }
        public decimal Average { get; set; }
    }

    public class HeatMapReportMapListViewModel
    {
        public string ZipCode { get; set; }
        public decimal Lat { get; set; }
        public decimal Long { get; set; }
        public decimal Amount { get; set; }
    }
}
