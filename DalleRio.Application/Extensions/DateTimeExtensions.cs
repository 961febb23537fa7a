using System.Globalization;

namespace DalleRio;

public static class DateTimeExtensions
{
    /// <summary>
    /// A UTC time in the time zone: only the time when it falls on today there, else date and time.
    /// </summary>
    public static string GetTimeOrDateTimeString(this DateTime value, CultureInfo culture, TimeZoneInfo timeZone) =>
        value.ShortDate(culture, timeZone) == DateTime.UtcNow.ShortDate(culture, timeZone)
            ? value.ShortTime(culture, timeZone)
            : value.ShortDateTime(culture, timeZone);
}
