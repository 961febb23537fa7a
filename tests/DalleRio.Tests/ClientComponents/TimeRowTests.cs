/*
 * Renders one TimeRow open from 8:15 to 17:00 and checks the colour gradient of three hour cells
 * on its top line.
 */
using Bunit;
using DalleRio.Application.Client.Components.TimeRows;
using DalleRio.Application.Client.Components.TimeRows.Models;

namespace DalleRio.Tests.ClientComponents;

public class TimeRowTests : ClientComponentsContext
{
    [Fact]
    public void TimeRow_FillsTheOpeningHourFromItsMinute()
    {
        var cut = Render<TimeRow>(p => p
            .Add(t => t.Name, "Monday")
            .Add(t => t.BottomTimeLine, false)
            .Add(t => t.TopRowModel, new TimeRowModel { OpeningMinute = 8 * 60 + 15, ClosedMinute = 17 * 60, CheckThisRow = true, FrontColor = "00FF00" }));

        var hours = cut.FindAll(".top-time-line");
        // Hour 8 is open for 45 of its 60 minutes, so 75% of the cell takes the front colour. Hour
        // 12 is fully open, and hour 20, after closing, gets none.
        Assert.Contains("to left, #00FF00 75%, #C5C5C5 0", hours[8].GetAttribute("style"));
        Assert.Contains("#00FF00 100%", hours[12].GetAttribute("style"));
        Assert.Contains("to left, #00FF00 0, #C5C5C5 0", hours[20].GetAttribute("style"));
    }
}
