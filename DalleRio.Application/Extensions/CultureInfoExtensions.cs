using System.Globalization;

namespace DalleRio;

public static class CultureInfoExtensions
{
    /// <summary>
    /// The amount in the culture's currency format, with its symbol.
    /// </summary>
    public static string Currency(this decimal value, CultureInfo culture) => value.ToString("C", culture);

    /// <summary>
    /// The amount with the culture's currency decimals and separator, without symbol or group
    /// separators: 1234.5 in nl-NL gives "1234,50".
    /// </summary>
    public static string CurrencyWithoutSymbol(this decimal value, CultureInfo culture)
    {
        var numberFormat = (NumberFormatInfo)culture.NumberFormat.Clone();
        numberFormat.NumberDecimalSeparator = numberFormat.CurrencyDecimalSeparator;
        return value.ToString("F" + numberFormat.CurrencyDecimalDigits, numberFormat);
    }

    /// <summary>
    /// The number with two decimals in the culture's number format: 2.5 in nl-NL gives "2,50".
    /// </summary>
    public static string NumbersTwoDecimal(this decimal value, CultureInfo culture) => value.ToString("N2", culture);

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
