/*
 * One labelled chart or table entry with an amount, a count and a ratio.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.OrganisationDashboardReport
{
    public class OrganisationDashboardTableViewModel
    {
        public string Type { get; set; }
        public decimal Amount { get; set; }
        public int Count { get; set; }
        public decimal Ratio { get; set; }
    }
}
