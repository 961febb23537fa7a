using System.Globalization;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Extensions;

namespace DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts;

/// <summary>
/// One worked shift of an employee, with its times editable as store-local text.
/// </summary>
public class WorkedHoursDataViewModel
{
    /// <summary>
    /// Current culture and local time zone apply until SetCultureInfo is called.
    /// </summary>
    private CultureInfo _storeCultureInfo = CultureInfo.CurrentCulture;
    private TimeZoneInfo _timeZoneInfo = TimeZoneInfo.Local;

    public Guid ShiftId { get; set; }

    public Guid EmployeeId { get; set; }

    public string Name { get; set; }

    public ApplicationRoleTypes EmployeeType { get; set; }

    public DateTime StartDate { get; set; }

    public DateTime EndDate { get; set; }

    public DateTime StartTime { get; set; }

    public DateTime EndTime { get; set; }

    public double Hours { get; set; }

    public string StartTimeString
    {
        get => StartTime.ShortTime(_storeCultureInfo, _timeZoneInfo);
        set => StartTime = ParseTime(value) ?? StartTime;
    }

    public string EndTimeString
    {
        get => EndTime.ShortTime(_storeCultureInfo, _timeZoneInfo);
        set => EndTime = ParseTime(value) ?? EndTime;
    }

    /// <summary>
    /// Call this before reading or setting the time strings so the store's formatting and offset
    /// are used.
    /// </summary>
    public void SetCultureInfo(CultureInfo cultureInfo, TimeZoneInfo timeZoneInfo)
    {
        _storeCultureInfo = cultureInfo;
        _timeZoneInfo = timeZoneInfo;
    }

    /// <summary>
    /// Puts a store-local time on the shift's start date, as UTC, with the offset in effect on that
    /// date; blank or unparsable text gives null.
    /// </summary>
    private DateTime? ParseTime(string value)
    {
        if (string.IsNullOrWhiteSpace(value) || !TimeOnly.TryParse(value, out var time))
        {
            return null;
        }

        var localTime = new DateTime(StartDate.Year, StartDate.Month, StartDate.Day, time.Hour, time.Minute, time.Second, DateTimeKind.Unspecified);
        return DateTime.SpecifyKind(localTime.Subtract(_timeZoneInfo.GetUtcOffset(localTime)), DateTimeKind.Utc);
    }
}
