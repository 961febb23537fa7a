using System.Globalization;

namespace DalleRio;

public static class DateTimeExtensions
{
    /// <summary>
    /// The date of a UTC time in the time zone, written the culture's short way.
    /// </summary>
    public static string ShortDate(this DateTime value, CultureInfo culture, TimeZoneInfo timeZone) =>
        ToTimeZone(value, timeZone).ToString("d", culture);

    public static string ShortTime(this DateTime value, CultureInfo culture, TimeZoneInfo timeZone) =>
        ToTimeZone(value, timeZone).ToString("t", culture);

    public static string ShortDateTime(this DateTime value, CultureInfo culture, TimeZoneInfo timeZone) =>
        ToTimeZone(value, timeZone).ToString("g", culture);

    private static DateTime ToTimeZone(DateTime value, TimeZoneInfo timeZone) =>
        timeZone is null ? value : TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(value, DateTimeKind.Utc), timeZone);
}
