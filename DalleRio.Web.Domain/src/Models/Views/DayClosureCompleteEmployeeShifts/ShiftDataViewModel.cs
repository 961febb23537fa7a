/*
 * Holds one employee's shift for the day closure screen, with its wallet transactions.
 * EndTimeString shows EndTime in the store's culture and time zone. When EndTimeString is set, it
 * turns store-local time text into a UTC EndTime on the shift's Date. Call SetCultureInfo before
 * reading or writing EndTimeString. Set Date before EndTimeString, because the setter builds its
 * value from Date, so in an object initializer Date must come first.
 */
using System.Globalization;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Extensions;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts;

public class ShiftDataViewModel
{
    /// <summary>
    /// Defaults to the current culture and the local zone until SetCultureInfo replaces them.
    /// </summary>
    private CultureInfo _storeCultureInfo = CultureInfo.CurrentCulture;
    private TimeZoneInfo _timeZoneInfo = TimeZoneInfo.Local;

    public Guid ShiftId { get; set; }

    public Employee Employee { get; set; }

    public string Name { get; set; }

    public ApplicationRoleTypes EmployeeType { get; set; }

    public DateTime Date { get; set; }

    public DateTime StartTime { get; set; }

    public DateTime? EndTime { get; set; }

    public string EndTimeString
    {
        get
        {
            if (!EndTime.HasValue)
            {
                return string.Empty;
            }

            return EndTime.Value.ShortTime(_storeCultureInfo, _timeZoneInfo);
        }
        set
        {
            // Blank text keeps the existing EndTime rather than clearing it.
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }

            // Text that does not parse becomes midnight, which the next check rejects, so an
            // entered 00:00 is ignored too.
            var endTime = TimeOnly.TryParse(value, out var result) ? result : default;

            if (endTime == default)
            {
                return;
            }

            // Puts the parsed time on the shift date, as store-local time.
            var endTimeDate = new DateTime(Date.Year, Date.Month, Date.Day,
                endTime.Hour, endTime.Minute, endTime.Second, DateTimeKind.Unspecified);

            // Converts store-local time to UTC using the offset in effect on that date, so daylight
            // saving is applied; for example 18:00 at +01:00 becomes 17:00.
            EndTime = DateTime.SpecifyKind(endTimeDate.Subtract(_timeZoneInfo.GetUtcOffset(endTimeDate)),
                DateTimeKind.Utc);
        }
    }

    public List<WalletDetailViewModel> Wallets { get; set; } = new();

    /// <summary>
    /// Deposits and paid orders count in, withdrawals and cancelled paid orders count out, and
    /// other types are ignored. For example, deposit 100, pay order 25 and withdraw 30 gives 95. No
    /// wallets gives 0.
    /// </summary>
    public decimal GetOpenBalance()
    {
        var inTotal = Wallets
            .Where(x => new[] { TransactionTypes.Deposit, TransactionTypes.PayOrder }.Contains(x.TransactionType))
            .Sum(x => x.Amount);

        var outTotal = Wallets
            .Where(x => new[] { TransactionTypes.Withdraw, TransactionTypes.CancelPaidOrder }.Contains(x.TransactionType))
            .Sum(x => x.Amount);

        return inTotal - outTotal;
    }

    public void SetCultureInfo(CultureInfo cultureInfo, TimeZoneInfo timeZoneInfo)
    {
        _storeCultureInfo = cultureInfo;
        _timeZoneInfo = timeZoneInfo;
    }
}
