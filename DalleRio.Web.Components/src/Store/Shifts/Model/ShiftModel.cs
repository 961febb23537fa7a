/*
 * Plain data holders for shift screens: a week span with its week number, and a shift record.
 */
namespace DalleRio.Web.Components.Store.Shifts.Model
{
    public class DateModel
    {
        public DateTime WeekStart { get; set; }
        public DateTime WeekFinish { get; set; }
        public int WeekNum { get; set; }
    }

    public class ShiftModel
    {
        public Guid ShiftId { get; set; }
        /// <summary>
        /// Dates, times and hours are plain strings, so they are parsed and formatted wherever they
        /// are set or read.
        /// </summary>
        public string? StartDate { get; set; }
        public string? EndDate { get; set; }
        public string? StartTime { get; set; }
        public string? EndTime { get; set; }
        public string? Remark { get; set; }
        public string VehicleName { get; set; }
        public string? Hour { get; set; }
    }
}
