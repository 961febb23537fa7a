/*
 * Worked shifts report view model with one line per shift, holding the UTC times and their
 * preformatted local text.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class WorkedShiftsReportViewModel : DayClosureReportViewModelBase
{
    public List<WorkedShiftLineViewModel> Lines { get; set; }

    public class WorkedShiftLineViewModel
    {
        public string Name { get; set; }
        public DateTime FromUTC { get; set; }
        public DateTime? ToUTC { get; set; }
        public string FromLocal { get; set; }
        public string ToLocal { get; set; }
        /// <summary>
        /// An open shift with no ToUTC counts as zero hours; a shift from 08:00 to 12:30 gives 4.5.
        /// </summary>
        public decimal Hours => Convert.ToDecimal(ToUTC.HasValue ? (ToUTC.Value - FromUTC).TotalHours : 0);
    }
}
