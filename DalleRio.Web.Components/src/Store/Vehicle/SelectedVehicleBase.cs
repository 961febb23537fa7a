/*
 * On start the component reads the vehicle ids from the store's tracker mappings into VehicleIds.
 * It then loads the store's vehicles through a Web API client for the organisation and splits them
 * into InUseVehicles and NotInUseVehicles. A click on a vehicle stores it in SelectedVehicle, and
 * Continue closes the dialog with it.
 */
using DalleRio.Application.Client;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Settings.Store;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Vehicle;

/// <summary>
/// The vehicle a courier takes for the shift: the store's active vehicles, split into those free
/// and those in use, with the ones that carry a tracker marked. The dialog closes with the chosen
/// vehicle.
/// </summary>
public class SelectedVehicleBase : MudComponentBase
{
    [CascadingParameter] protected MudDialogInstance MudDialog { get; set; }

    [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; }

    [Inject] private IStoreSettingsCollection StoreSettingsCollection { get; set; }

    [Parameter] public string EmployeeFullName { get; set; }

    [Parameter] public Guid StoreId { get; set; }

    [Parameter] public Guid OrganisationId { get; set; }

    protected List<Domain.Models.Resources.Vehicle> NotInUseVehicles { get; set; } = new();

    protected List<Domain.Models.Resources.Vehicle> InUseVehicles { get; set; } = new();

    /// <summary>
    /// Vehicle ids taken from the tracker mappings; an entry is null where a mapping has no vehicle
    /// id.
    /// </summary>
    protected List<Guid?> VehicleIds { get; set; } = new();

    protected Domain.Models.Resources.Vehicle SelectedVehicle { get; set; }

    protected override async Task OnInitializedAsync()
    {
        VehicleIds = StoreSettingsCollection.ConneqtechSettings.EmployeeVehicleDeviceResults.Select(x => x.VehicleId).ToList();

        var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Vehicles.GetAsync(StoreId);
        // On a failed call both lists stay empty and nothing is shown.
        if (response.Success)
        {
            // Inactive vehicles are dropped and the rest are sorted by name before the split, so
            // both lists stay in name order.
            var vehicles = response.Content.Where(x => x.Active).OrderBy(x => x.Name).ToList();
            InUseVehicles = vehicles.Where(x => x.InUseSince.HasValue).ToList();
            NotInUseVehicles = vehicles.Where(x => !x.InUseSince.HasValue).ToList();
        }
    }

    /// <summary>
    /// Bike and ElectricBike share one icon; any other type falls to the question icon.
    /// </summary>
    protected string GetIconCode(Domain.Models.Resources.Vehicle vehicle) => vehicle.Type switch
    {
        VehicleTypes.Car => Icon.Car.Solid,
        VehicleTypes.Scooter => Icon.Moped.Solid,
        VehicleTypes.Bike or VehicleTypes.ElectricBike => Icon.Bicycle.Solid,
        _ => Icon.CircleQuestion.Solid
    };

    protected void OnClick(Domain.Models.Resources.Vehicle vehicle) => SelectedVehicle = vehicle;

    protected void CancelBtnClick() => MudDialog.Cancel();

    /// <summary>
    /// Continue before any click closes with a null vehicle, because SelectedVehicle starts unset.
    /// </summary>
    protected void ContinueBtnClick() => MudDialog.Close(DialogResult.Ok(SelectedVehicle));
}
