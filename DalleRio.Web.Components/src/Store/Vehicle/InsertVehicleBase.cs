/*
 * Shows and runs a dialog for adding a vehicle to one store. On initialization it loads the store
 * and records whether it has already entered termination. A valid submit stamps the store id onto
 * the bound Vehicle, sends it to the create endpoint, and closes the dialog with Ok(true) on
 * success or shows an error snackbar on failure. Closing first asks a yes/no question and cancels
 * the dialog only when the answer is not canceled.
 */
using System;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Client.Components.Modals;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Resources;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Vehicle;

public class InsertVehicleBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
{       
        [Inject]
        private Clients.IWebApiClientProvider WebApiClientProvider { get; set; } = null!;
        
        [Parameter]
        public IErrorHandler ErrHandler { get; set; } = null!;
        
        [Parameter]
        public Guid StoreId{ get; set; }
        
        [Parameter]
        public Guid OrganisationId{ get; set; }
        
        [CascadingParameter]
        private MudDialogInstance MudDialog { get; set; } = null!;
        
        [Parameter]
        public CultureInfo StoreCultureInfo { get; set; } = CultureInfo.CurrentCulture;

        [Parameter]
        public TimeZoneInfo StoreTimeZone { get; set; } = TimeZoneInfo.Local;
        
        /// <summary>
        /// New entries start active with type Bike, and HandleValidSubmit sends this same instance.
        /// </summary>
        public Domain.Models.Resources.Vehicle Vehicle { get; private set; } = new Domain.Models.Resources.Vehicle() { Active = true, Type = VehicleTypes.Bike};
        
        public bool IsStoreOnTerminating { get; set; }
        
        public readonly List<VehicleTypes> VehiclesTypes = new List<VehicleTypes>()
        {
                VehicleTypes.Bike, VehicleTypes.ElectricBike, VehicleTypes.Scooter, VehicleTypes.Car
        };
        
        public bool IsExpandedAdditionalInformation;
        
        protected override async Task OnInitializedAsync()
        {
                    // Computed once per component instance, so a termination that begins while the
                    // dialog is open is not reflected.
                    IsStoreOnTerminating = await GetIsStoreOnTerminating();
        }
        
        public async Task HandleValidSubmit()
        {
                    try
            {
                // The loading flag is raised and a render requested before the awaited API call,
                // so the form shows its busy state during the request.
                IsLoading = true;
                await InvokeAsync(StateHasChanged);
                // The StoreId parameter is written onto the vehicle, so the request always carries
                // the store this dialog was opened for.
                Vehicle.StoreId = StoreId;
                
                var vehicle = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.Vehicles
                    .CreateAsync(StoreId, Vehicle);

                if (vehicle.Success)
                {
                    // IsLoading is not reset here because the dialog closes with a true result.
                    MudDialog.Close(DialogResult.Ok(true));
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Submit.Successful"], Severity.Success);
                }
                else
                {
                    IsLoading = false;
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Submit.Failed"], Severity.Error);
                    await InvokeAsync(StateHasChanged);
                }
                
                // Runs after both branches, so the failure path renders twice.
                await InvokeAsync(StateHasChanged);
            }
            catch (Exception exception)
            {
                // Errors from getting the client or from the create call go to ErrHandler; the
                // dialog stays open with the entered data.
                this.ErrHandler.ProcessError(exception);
                IsLoading = false;
                await InvokeAsync(StateHasChanged);
            }
        }
        
        protected async Task CloseAsync()
            {
                // With escape and backdrop click disabled and no close button, the prompt can only
                // be answered through its own buttons.
                var options = new DialogOptions()
                {
                    MaxWidth = MaxWidth.Medium, NoHeader = false, FullWidth = false, CloseButton = false,
                    CloseOnEscapeKey = false, DisableBackdropClick = true
                };

                var parameters = new DialogParameters();
                parameters.Add("Message", L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Dialog.Question"].Value);

                var dialog = DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Dialog.Title"].Value,
                    parameters, options);
                var result = await dialog.Result;

                // Only a prompt result that is not canceled dismisses the outer dialog; otherwise
                // the form stays open.
                if (!result.Canceled)
                {
                    MudDialog.Cancel();
                }
            }
        
        protected async Task<bool> GetIsStoreOnTerminating()
            {
                var store = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.GetAsync(StoreId);
                var storeMeta = store.Content.OperationStateMetaData.FromJson<OperationStateMetaData>();

                // Both conditions are required: a Terminating store whose TerminationStartDate is
                // still in the future yields false, as does any other state.
                if (store.Content.OperationState == OperationState.Terminating && storeMeta.TerminationStartDate < DateTime.UtcNow)
                {
                    return true;
                }

                return false;
            }
}
