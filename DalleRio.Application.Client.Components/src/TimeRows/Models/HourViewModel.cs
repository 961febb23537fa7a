/*
 * One hour-long slot of a time row, from StartHour to EndHour.
 */
namespace DalleRio.Application.Client.Components.TimeRows.Models
{
    public class HourViewModel
    {
        public int StartHour { get; set; }
        public int EndHour { get; set; }
    }
}
