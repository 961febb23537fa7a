/*
 * Cash statements report view model: adds the remark, the starting, closing and difference totals
 * and one line per statement to the shared day-closure report header.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class CashStatementsReportViewModel : DayClosureReportViewModelBase
{
    public string Remark { get; set; }
    public decimal StartingAmount { get; set; }
    public decimal ClosingAmount { get; set; }
    public decimal Difference { get; set; }
    public List<CashStatementLineViewModel> Lines { get; set; }
    
    public class CashStatementLineViewModel
    {
        public string Description { get; set; }
        /// <summary>
        /// Expense and Income are nullable, so a line can fill one column and leave the other
        /// empty.
        /// </summary>
        public decimal? Expense { get; set; }
        public decimal? Income { get; set; }
    }
}
