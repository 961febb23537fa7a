
/*
 * One chart point that pairs total revenue with total labour for a grouped date-time.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.LaborCostsReport
{
    public class LaborCostsDataViewModel
    {
        public decimal TotalRevenue { get; set; }

        public decimal TotalLabor { get; set; }
        public DateTime GroupedDateTime { get; set; }
    }
}
