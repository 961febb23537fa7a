/*
 * Renders the shift page for one employee in a store nine hours ahead of UTC, through a context
 * whose Answer override serves that employee's one open shift and records the body of the update
 * request.
 */
using System.Globalization;
using Bunit;
using DalleRio.Tests.Pages;
using DalleRio.Web.Components.Store.Shifts;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Tests.WebComponents;

public class ShiftPageTests : PagesContext
{
    private readonly Guid _employeeId = Guid.NewGuid();
    /// <summary>
    /// One o'clock UTC today is ten in the morning in the store's zone, still the same calendar
    /// day.
    /// </summary>
    private readonly string _start = $"{DateTime.Today:yyyy-MM-dd}T01:00:00Z";
    private string _saved;

    /// <summary>
    /// A shift still open, in a store nine hours ahead of UTC, is committed with its end left
    /// blank and saved with the start it had.
    /// </summary>
    [Fact]
    public async Task AnOpenShiftCommittedInTheStoresZoneKeepsItsStartAndNoEnd()
    {
        var page = Render<ShiftPage>(parameters => parameters
            .Add(p => p.Employees, [new StoreEmployeeListViewModel { Id = _employeeId, FirstName = "Store", SurName = "Courier" }])
            .Add(p => p.EmployeeId, _employeeId)
            .Add(p => p.OrganisationId, Guid.NewGuid())
            .Add(p => p.StoreCultureInfo, CultureInfo.InvariantCulture)
            .Add(p => p.StoreTimeZoneInfo, TimeZoneInfo.CreateCustomTimeZone("Store", TimeSpan.FromHours(9), "Store", "Store")));
        page.WaitForAssertion(() => Assert.Single(page.Instance.FilteredShifts));

        // The first call enters editing, the commit takes the loaded shift, and the second call
        // sends the update.
        await page.InvokeAsync(page.Instance.OnSaveOrEdit);
        await page.InvokeAsync(() => page.Instance.ItemHasBeenCommitted(page.Instance.FilteredShifts[0]));
        await page.InvokeAsync(page.Instance.OnSaveOrEdit);

        page.WaitForAssertion(() => Assert.Contains($"\"shiftStart\":\"{_start}\"", _saved));
        Assert.Contains("\"shiftEnd\":null", _saved);
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        // Only the update endpoint is recorded; every path but the shift list answers null.
        if (path == $"/api/shifts/{_employeeId}/update-shift") _saved = body;
        return path == $"/api/shifts/{_employeeId}/shiftsById"
            ? $$"""[{"id":"{{Guid.NewGuid()}}","employeeId":"{{_employeeId}}","shiftStart":"{{_start}}"}]"""
            : null;
    }
}
