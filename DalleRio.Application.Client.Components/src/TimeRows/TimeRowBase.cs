/*
 * Builds the CSS linear-gradient arguments that shade one hour slot of a time row by how much of
 * that hour a model's opening-to-closing span covers. Stored minutes from midnight are split into
 * hour and minute before comparison. A row pass and then a parent pass choose a direction and a
 * front-color stop.
 */
using DalleRio.Application.Client.Components.TimeRows.Models;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.TimeRows
{
    public class TimeRowBase : ComponentBase
    {
        [Parameter]
        public string Name { get; set; }
        [Parameter]
        public TimeRowModel TopRowModel { get; set; }
        [Parameter]
        public TimeRowModel BottomRowModel { get; set; }
        [Parameter]
        public bool CanName { get; set; } = true;
        [Parameter]
        public bool TopTimeLine { get; set; } = true;
        [Parameter]
        public bool BottomTimeLine { get; set; } = true;
        /// <summary>
        /// EndHour = x += 1 stores x + 1, giving 24 one-hour slots from 0–1 through 23–24.
        /// </summary>
        [Parameter]
        public List<HourViewModel> HourViewModels { get; set; } = Enumerable.Range(0, 24).Select(x => new HourViewModel { StartHour = x, EndHour = x += 1 }).ToList();
        /// <summary>
        /// Returns "to {direction}, {front stop}, {back stop}". Both stops start at position 0, so
        /// the slot shows only the back color when no case matches or opening equals closing.
        /// </summary>
        public string CalculatorBackgroundPercent(int firstTimeHour, int lastTimeHour, TimeRowModel timeRowModel)
        {
            var color = "#" + timeRowModel.FrontColor + " 0";
            var bgColor = "#" + timeRowModel.BackColor + " 0";
            var openHourMinute = CalculatorMinute(timeRowModel.OpeningMinute);
            var closedHourMinute = CalculatorMinute(timeRowModel.ClosedMinute);
            // Percent of a slot per minute (100/60); Convert.ToInt32 rounds the product, so 30
            // minutes gives 50.
            var percentPerMinute = 1.666666666666666666666666666666f;
            var minutePercent = 0;
            var line = "right";
            var open = $"{openHourMinute.Hour} {openHourMinute.Minute}";
            var closed = $"{closedHourMinute.Hour} {closedHourMinute.Minute}";
            if (open != closed)
            {
                if (timeRowModel.CheckThisRow)
                {
                    line = "left";
                    // Slot holding the opening time, with closing in a later hour: the gradient
                    // runs to the left so the front color fills the right-hand end. Opening 9:30
                    // (570) in slot 9–10 gives 50, then 100 - 50 = 50%, shading 9:30–10:00.
                    if (firstTimeHour == openHourMinute.Hour && openHourMinute.Hour != closedHourMinute.Hour)
                    {
                        minutePercent = Convert.ToInt32(percentPerMinute * openHourMinute.Minute);
                        color = $"#{timeRowModel.FrontColor} {100 - minutePercent}%";
                    }
                    else if (openHourMinute.Hour == closedHourMinute.Hour && firstTimeHour == closedHourMinute.Hour)
                    {
                        line = "right";
                        minutePercent = Convert.ToInt32(percentPerMinute * closedHourMinute.Minute);
                        color = $"#{timeRowModel.FrontColor} {minutePercent}%";
                    }
                    else if (openHourMinute.Hour < lastTimeHour && closedHourMinute.Hour > lastTimeHour)
                        color = "#" + timeRowModel.FrontColor + " 100%";
                    else if (openHourMinute.Hour < closedHourMinute.Hour)
                    {
                        // For a span of 9:30–17:00, slot 16–17 ends at the closing hour and is
                        // full. Slot 17–18 is filled from the left by the closing minutes.
                        if (firstTimeHour > openHourMinute.Hour && lastTimeHour < closedHourMinute.Hour)
                            color = "#" + timeRowModel.FrontColor + " 100%";
                        else if (firstTimeHour == closedHourMinute.Hour - 1 && lastTimeHour == closedHourMinute.Hour)
                            color = "#" + timeRowModel.FrontColor + " 100%";
                        else if (firstTimeHour == closedHourMinute.Hour)
                        {
                            line = "right";
                            minutePercent = Convert.ToInt32(percentPerMinute * closedHourMinute.Minute);
                            color = $"#{timeRowModel.FrontColor} {minutePercent}%";
                        }
                    }
                    else if (openHourMinute.Hour < firstTimeHour && closedHourMinute.Hour < firstTimeHour && openHourMinute.Hour != closedHourMinute.Hour)
                        color = "#" + timeRowModel.FrontColor + " 100%";
                    else
                        color = "#" + timeRowModel.FrontColor + " 0";
                }
                // Runs after the row pass and overrides it when matched. With closing 17:30, slot
                // 17–18 fills 50% from the left, every earlier slot is full, and later slots keep
                // the row result.
                if (timeRowModel.CheckThisParent && closedHourMinute.Hour >= lastTimeHour - 1 && openHourMinute.Hour != closedHourMinute.Hour)
                {
                    line = "right";
                    if (firstTimeHour == closedHourMinute.Hour)
                    {
                        minutePercent = Convert.ToInt32(percentPerMinute * closedHourMinute.Minute);
                        color = $"#{timeRowModel.FrontColor} {minutePercent}%";
                    }
                    else if (closedHourMinute.Hour > firstTimeHour)
                        color = "#" + timeRowModel.FrontColor + " 100%";
                    else
                        color = "#" + timeRowModel.FrontColor + " 0";
                }
            }
            return $"to {line}, {color}, {bgColor}";
        }
        /// <summary>
        /// Splits minutes from midnight into hour and remainder: 570 becomes 9 and 30, and 1020
        /// becomes 17 and 0.
        /// </summary>
        public HourAndMinute CalculatorMinute(int minute) => new HourAndMinute { Hour = minute / 60, Minute = minute - (60 * (minute / 60)) };
    }
}
