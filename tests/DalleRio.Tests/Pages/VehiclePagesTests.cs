/*
 * Tests for the store vehicle pages, rendered with bUnit inside the dialog host that
 * RenderWithDialogs builds, with every Web API call answered by the Answer override. Answer
 * records the path of each POST in _posted and counts vehicle-list loads in _vehicleLoads. While
 * _employees is null, the vehicle list holds one active and one inactive vehicle. Once a test sets
 * _employees, the list becomes a single vehicle with _vehicleId, and the employee endpoints return
 * that JSON. Tests click through the assign and unassign flows by button label and then check
 * which endpoints were posted to.
 */
using Bunit;
using DalleRio.Web.Client.Pages.Vehicle;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using StoreVehicles = DalleRio.Web.Components.Store.Vehicle.Vehicles;
using VehicleDialog = DalleRio.Web.Components.Store.Vehicle.Vehicle;
using VehicleModel = DalleRio.Web.Domain.Models.Resources.Vehicle;

namespace DalleRio.Tests.Pages;

public class VehiclePagesTests : PagesContext
{
    /// <summary>
    /// The vehicles page lists the selected store's active vehicles.
    /// </summary>
    [Fact]
    public void TheVehiclesPageListsTheStoresActiveVehicles()
    {
        // _employees is still null here, so the page gets the two-vehicle default list from
        // Answer, and only Cargo bike 1 in it is active.
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Vehicles>(0);
            builder.CloseComponent();
        });

        provider.WaitForAssertion(() => Assert.Contains("Cargo bike 1", provider.Markup));
        // This is checked only after the active vehicle has shown up, so the absence isn't seen
        // before the list has loaded.
        Assert.DoesNotContain("Scooter 2", provider.Markup);
    }

    /// <summary>
    /// Cancelling an edit in the vehicle's details puts back what the vehicle held, in the form and
    /// in the list the details were opened from.
    /// </summary>
    [Fact]
    public async Task CancellingAnEditPutsTheVehicleBack()
    {
        // The dialog gets this list and edits the same object in it. The last assert reads that
        // object, so an edit that leaked into the list would show there.
        var vehicles = new List<VehicleModel> { new() { Id = Guid.NewGuid(), StoreId = StoreId, Name = "Cargo bike 1", Active = true } };
        var provider = RenderWithDialogs();
        // The dialog is shown through the renderer's dispatcher, because the dialog service
        // changes render state.
        await provider.InvokeAsync(() => Services.GetRequiredService<IDialogService>().Show<VehicleDialog>(string.Empty, new DialogParameters
        {
            { "VehicleId", vehicles[0].Id }, { "Vehicles", vehicles }, { "StoreId", StoreId }, { "OrganisationId", Guid.NewGuid() }
        }));

        Click(provider, L["DalleRio.Web.Client.Pages.Vehicle.Vehicle.Edit"]);
        // The name field is the first input that doesn't belong to a MudSelect. The wait also
        // covers the time the edit mode takes to render it.
        provider.WaitForAssertion(() => provider.FindAll("input").First(i => !i.ClassList.Contains("mud-select-input")).Change("Cargo bike 9"));
        Click(provider, L["Cancel"]);

        provider.WaitForAssertion(() => Assert.Equal("Cargo bike 1", provider.FindAll("input").First(i => !i.ClassList.Contains("mud-select-input")).GetAttribute("value")));
        Assert.Equal("Cargo bike 1", vehicles[0].Name);
    }

    /// <summary>
    /// A courier on shift who keeps the cash is not clocked out, and so gets no second shift on the
    /// vehicle.
    /// </summary>
    [Fact]
    public void ACourierWhoKeepsTheCashGetsNoSecondShift()
    {
        // The courier's shift has no shiftEnd, so it is still open, and the wallet holds an entry
        // of 20. Answering No at the end of the flow is the case in which the cash stays with the
        // courier.
        _employees = $$"""[{"id":"{{_courierId}}","firstName":"Bo","surName":"Ride","isActive":true,"shifts":[{"id":"{{Guid.NewGuid()}}","shiftStart":"2026-12-13T08:00:00Z"}],"wallets":[{"transactionType":0,"amount":20}]}]""";
        var provider = RenderVehicles();

        Click(provider, L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.Assign"]);
        provider.WaitForAssertion(() => provider.Find(".mud-dialog .printer-button").Click());
        Click(provider, L["Confirm"]);
        Click(provider, L["No"]);

        // The first vehicle load comes from the initial render, so a second load marks the end of
        // the flow. Only after that does the missing clock-in post mean anything.
        provider.WaitForAssertion(() => Assert.True(_vehicleLoads >= 2));
        Assert.DoesNotContain($"/api/employees/{_courierId}/actions/clock-in", _posted);
    }

    /// <summary>
    /// Unassigning a vehicle clocks out the courier whose open shift is on it, not one who drove it
    /// on an earlier shift.
    /// </summary>
    [Fact]
    public void UnassigningAVehicleClocksOutTheCourierOnIt()
    {
        // The earlier driver's open shift has no vehicle, and their shift on _vehicleId has ended.
        // Only the courier's open shift is on the vehicle, so only that courier may be clocked
        // out.
        var earlierDriver = Guid.NewGuid();
        _employees = $$"""
            [{"id":"{{earlierDriver}}","firstName":"Al","surName":"Early","isActive":true,"shifts":[{"id":"{{Guid.NewGuid()}}","shiftStart":"2026-12-13T08:00:00Z"},{"id":"{{Guid.NewGuid()}}","vehicleId":"{{_vehicleId}}","shiftStart":"2026-12-12T08:00:00Z","shiftEnd":"2026-12-12T16:00:00Z"}]},
             {"id":"{{_courierId}}","firstName":"Bo","surName":"Ride","isActive":true,"shifts":[{"id":"{{Guid.NewGuid()}}","vehicleId":"{{_vehicleId}}","shiftStart":"2026-12-13T09:00:00Z"}]}]
            """;
        var provider = RenderVehicles();

        Click(provider, L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.UnAssigned"]);
        Click(provider, L["Yes"]);

        provider.WaitForAssertion(() => Assert.Contains(_posted, p => p.EndsWith("/actions/clock-out")));
        // The comparison is against an exact list, so the earlier driver got no POST and nothing
        // else was posted.
        Assert.Equal([$"/api/employees/{_courierId}/actions/clock-out"], _posted);
    }

    /// <summary>
    /// A courier whose cash can't be withdrawn is not clocked out when the vehicle is unassigned.
    /// </summary>
    [Fact]
    public void ACourierWhoseCashIsNotWithdrawnStaysOnShift()
    {
        // Requests to the wallet-ledger path are made to fail here. The courier below holds 20 in
        // the wallet, so the unassign flow reaches that request.
        RefuseRequestsTo("/wallet-ledger");
        _employees = $$"""[{"id":"{{_courierId}}","firstName":"Bo","surName":"Ride","isActive":true,"shifts":[{"id":"{{Guid.NewGuid()}}","vehicleId":"{{_vehicleId}}","shiftStart":"2026-12-13T09:00:00Z"}],"wallets":[{"transactionType":0,"amount":20}]}]""";
        var provider = RenderVehicles();

        Click(provider, L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.UnAssigned"]);
        Click(provider, L["Yes"]);
        // The unassign click is followed by two confirmations.
        Click(provider, L["Yes"]);

        provider.WaitForAssertion(() => Assert.True(_vehicleLoads >= 2));
        // Only the ledger post was made: the failed withdrawal stops the flow before the courier's
        // clock-out.
        Assert.Equal([$"/api/stores/{StoreId}/employees/{_courierId}/wallet-ledger"], _posted);
    }

    private readonly Guid _vehicleId = Guid.NewGuid();
    private readonly Guid _courierId = Guid.NewGuid();
    private readonly List<string> _posted = new();
    /// <summary>
    /// While this is null, Answer gives the default vehicle list, and the employee paths return
    /// null.
    /// </summary>
    private string _employees;
    /// <summary>
    /// This is increased with Interlocked and read inside WaitForAssertion, since Answer can run on
    /// another thread than the test.
    /// </summary>
    private int _vehicleLoads;

    /// <summary>
    /// Renders the store Vehicles component, not the client page, with a new organisation id and a
    /// new logged-in employee id on each call.
    /// </summary>
    private IRenderedComponent<Microsoft.AspNetCore.Components.IComponent> RenderVehicles() => RenderWithDialogs(builder =>
    {
        builder.OpenComponent<StoreVehicles>(0);
        builder.AddAttribute(1, nameof(StoreVehicles.StoreId), StoreId);
        builder.AddAttribute(2, nameof(StoreVehicles.OrganisationId), Guid.NewGuid());
        builder.AddAttribute(3, nameof(StoreVehicles.LoggedInEmployeeId), (Guid?)Guid.NewGuid());
        builder.CloseComponent();
    });

    protected override string Answer(HttpMethod method, string path, string body)
    {
        // Each POST is recorded before the path picks the answer, so the refused wallet-ledger
        // request still shows up in _posted.
        if (method == HttpMethod.Post)
        {
            lock (_posted)
            {
                _posted.Add(path);
            }
        }
        // This check comes before the chain below, so once a test sets _employees, the vehicle
        // path returns the single vehicle with _vehicleId instead of the default list.
        if (_employees is not null && path == $"/api/stores/{StoreId}/vehicles")
        {
            Interlocked.Increment(ref _vehicleLoads);
            return $$"""[{"id":"{{_vehicleId}}","storeId":"{{StoreId}}","name":"Scooter 7","type":2,"active":true}]""";
        }
        // The store and integration paths get minimal JSON, both employee paths return _employees,
        // and any other path gets null.
        return path == $"/api/stores/{StoreId}" ? """{"operationStateMetaData":"{}"}"""
            : path == $"/api/stores/{StoreId}/conneqtech/get-users" ? "{}"
            : path == $"/api/stores/{StoreId}/employees" || path == $"/api/stores/{StoreId}/employees/available-couriers" ? _employees
            : path == $"/api/stores/{StoreId}/vehicles"
                ? $$"""[{"id":"{{Guid.NewGuid()}}","storeId":"{{StoreId}}","name":"Cargo bike 1","active":true},{"id":"{{Guid.NewGuid()}}","storeId":"{{StoreId}}","name":"Scooter 2","active":false}]"""
                : null;
    }
}
