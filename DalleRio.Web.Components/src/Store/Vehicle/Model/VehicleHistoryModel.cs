/*
 * Plain data holders: DateModel carries a week's start, finish and number, and VehicleHistoryModel
 * carries one vehicle usage row whose dates, times and hours are preformatted strings.
 */
namespace DalleRio.Web.Components.Store.Vehicle.Model
{
    public class DateModel
    {
        public DateTime WeekStart { get; set; }
        public DateTime WeekFinish { get; set; }
        public int WeekNum { get; set; }
    }

    public class VehicleHistoryModel
    {
        public Guid VehicleId { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string CourierName { get; set; }
        public string Hour { get; set; }
    }
}
