/*
 * Shared header for every day-closure report view model: ids, store, author, sequence and UTC
 * period, plus the culture and time zone names used to format them. Local dates and the currency
 * symbol are recomputed from those names on each read.
 */
using System.Globalization;
using System.Text.Json.Serialization;
using TimeZoneConverter;

namespace DalleRio.Web.Domain.Models.DayClosures;

public class DayClosureReportViewModelBase
{
    public Guid DayClosureId { get; set; }
    public Guid OrganisationId { get; set; }
    public Guid StoreId { get; set; }
    public StoreViewModel Store { get; set; }
    public string CreatedBy { get; set; }
    public int Sequence { get; set; }
    public DateTime StartDateUTC { get; set; }
    public DateTime EndDateUTC { get; set; }
    /// <summary>
    /// Get-only, yet System.Text.Json still writes it, so serialized view models carry preformatted
    /// local times.
    /// </summary>
    public string StartDateLocal => StartDateUTC.ShortDateTime(CurrentCultureInfo, CurrentTimeZoneInfo);
    public string EndDateLocal => EndDateUTC.ShortDateTime(CurrentCultureInfo, CurrentTimeZoneInfo);
    public string CurrencySymbol => CurrentCultureInfo.NumberFormat.CurrencySymbol;
    public string CultureInfo { get; set; }
    public string TimeZoneInfo { get; set; }
    public Dictionary<string, string> L { get; set; }

    /// <summary>
    /// Kept out of JSON, so only the culture name string is stored. nl-NL is passed as the
    /// NullOrEmptyAs fallback, and an unknown name makes GetCultureInfo throw.
    /// </summary>
    [JsonIgnore]
    public CultureInfo CurrentCultureInfo => System.Globalization.CultureInfo.GetCultureInfo(CultureInfo.NullOrEmptyAs("nl-NL"));

    [JsonIgnore]
    public TimeZoneInfo CurrentTimeZoneInfo => TZConvert.GetTimeZoneInfo(TimeZoneInfo.NullOrEmptyAs("Europe/Amsterdam"));
}
