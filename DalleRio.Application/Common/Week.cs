using System.Globalization;

namespace DalleRio.Application.Common;

/// <summary>
/// A calendar week: the dates of its first and last day and its number in the year.
/// </summary>
public class Week
{
    public DateTime Start { get; init; }

    public DateTime End { get; init; }

    public int WeekNumber { get; init; }

    /// <summary>
    /// Every week from the one holding start to the one holding end, oldest first; a week begins on
    /// firstDayOfWeek and is numbered by the rule in the given Gregorian calendar.
    /// </summary>
    public static IEnumerable<Week> GetAllWeeks(DateTime start, DateTime end, DayOfWeek firstDayOfWeek,
        CalendarWeekRule rule, GregorianCalendarTypes calendarType)
    {
        var calendar = new GregorianCalendar(calendarType);
        var weekStart = start.Date.AddDays(-(((int)start.DayOfWeek - (int)firstDayOfWeek + 7) % 7));

        for (; weekStart <= end.Date; weekStart = weekStart.AddDays(7))
        {
            yield return new Week
            {
                Start = weekStart,
                End = weekStart.AddDays(6),
                WeekNumber = calendar.GetWeekOfYear(weekStart, rule, firstDayOfWeek)
            };
        }
    }
}
