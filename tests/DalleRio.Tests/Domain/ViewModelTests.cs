/*
 * Tests of view-model logic that converts a time typed in store time to a stored DateTime, and
 * that totals couriers' delivered minutes.
 */
using System.Globalization;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts;
using DalleRio.Web.Domain.Models.Views.KPIs.CourierReport;

namespace DalleRio.Tests.Domain;

public class ViewModelTests
{
    [Fact]
    public void A_typed_shift_end_is_store_time_on_the_shift_date()
    {
        var shift = new ShiftDataViewModel { Date = new DateTime(2026, 7, 1) };
        // Amsterdam is on summer time (UTC+2) on this date, so the typed time is converted by two
        // hours.
        shift.SetCultureInfo(CultureInfo.GetCultureInfo("nl-NL"), TimeZoneInfo.FindSystemTimeZoneById("Europe/Amsterdam"));

        shift.EndTimeString = "18:00";

        // 18:00 store time is 16:00 UTC, so EndTime holds the time converted from the store's
        // zone.
        Assert.Equal(new DateTime(2026, 7, 1, 16, 0, 0), shift.EndTime);
    }

    [Fact]
    public void Delivered_minutes_pass_over_an_order_without_a_completion_time()
    {
        var now = DateTime.UtcNow;
        var courier = new KPICourierViewModel
        {
            DeliveredExternalOrders = new List<ExternalOrder> { new() { EnrouteAt = now.AddMinutes(-20), CompletedAt = now }, new() { EnrouteAt = now } }
        };

        // The second order has no CompletedAt; the test checks that the total is still computed
        // without failing on it.
        Assert.Equal(40, courier.TotalOrderDeliveredMins);
    }
}
