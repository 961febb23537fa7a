/*
 * A time of day split into whole hours and leftover minutes.
 */
namespace DalleRio.Application.Client.Components.TimeRows.Models
{
    public class HourAndMinute
    {
        public int Hour { get; set; }
        public int Minute { get; set; }
    }
}
