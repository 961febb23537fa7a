/*
 * On start the component loads the store's available couriers through a Web API client for the
 * organisation. A click stores the courier id, and Continue closes the dialog with the matching
 * courier.
 */
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using VehicleModel = DalleRio.Web.Domain.Models.Resources.Vehicle;

namespace DalleRio.Web.Components.Store.Vehicle;

/// <summary>
/// Lets the user pick one of the store's available couriers for Vehicle; the dialog closes with the
/// chosen courier.
/// </summary>
public class VehicleAssignCourierBase : MudComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }

    [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; }

    [Parameter] public VehicleModel Vehicle { get; set; }

    [Parameter] public Guid StoreId { get; set; }

    [Parameter] public Guid OrganisationId { get; set; }

    protected List<StoreEmployeeListViewModel> Couriers { get; set; } = new();

    protected Guid SelectedCourierId { get; set; }

    protected override async Task OnInitializedAsync()
    {
        var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
        var response = await webApiClient.Stores.StoreEmployees.GetAvailableCouriersAsync(StoreId);
        // On a failed call Couriers stays empty.
        if (response.Success)
        {
            Couriers = response.Content.ToList();
        }
    }

    protected void OnClick(Guid courierId) => SelectedCourierId = courierId;

    /// <summary>
    /// First throws if no courier has SelectedCourierId, as after Continue with no click, when the
    /// id is still Guid.Empty.
    /// </summary>
    protected void ContinueBtnClick() => MudDialog.Close(DialogResult.Ok(Couriers.First(x => x.Id == SelectedCourierId)));

    protected void CancelBtnClick() => MudDialog.Cancel();
}
