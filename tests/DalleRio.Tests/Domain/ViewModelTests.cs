using System.Globalization;
using DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts;

namespace DalleRio.Tests.Domain;

public class ViewModelTests
{
    [Fact]
    public void A_typed_shift_end_is_store_time_on_the_shift_date()
    {
        var shift = new ShiftDataViewModel { Date = new DateTime(2026, 7, 1) };
        shift.SetCultureInfo(CultureInfo.GetCultureInfo("nl-NL"), TimeZoneInfo.FindSystemTimeZoneById("Europe/Amsterdam"));

        shift.EndTimeString = "18:00";

        Assert.Equal(new DateTime(2026, 7, 1, 16, 0, 0), shift.EndTime);
    }
}
