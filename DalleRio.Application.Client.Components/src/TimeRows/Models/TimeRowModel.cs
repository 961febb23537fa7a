/*
 * Span in minutes from midnight, flags and hex colors written without '#' (the code prepends it)
 * that TimeRowBase uses to shade hour slots.
 */
namespace DalleRio.Application.Client.Components.TimeRows.Models
{
    public class TimeRowModel
    {
        public int OpeningMinute { get; set; }
        public int ClosedMinute { get; set; }
        public bool CheckThisRow { get; set; }
        public bool CheckThisParent { get; set; }
        public string BackColor { get; set; } = "C5C5C5";
        public string FrontColor { get; set; }
    }
}
