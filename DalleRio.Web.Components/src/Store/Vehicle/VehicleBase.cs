/*
 * Backs a dialog that shows and edits one vehicle from a list passed in by the caller, and shows
 * the vehicle's link to a tracking device. On initialization it checks whether the store is
 * terminating, loads a copy of the chosen vehicle, and fetches the linked device unless the
 * selected mapping is null. Submitting sends the edited copy to the web API and closes the dialog
 * with an Ok result, while cancelling reloads the copy from the list. IsVehicleConnected reads the
 * device mappings from store settings and sets the selected mapping, which GetUserDeviceInfo and
 * RemoveConnection rely on.
 */
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Settings.Store;
using System.Collections.Generic;
using System.Globalization;
using ApexCharts;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Client.Components;
using DalleRio.Application.Clients;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Components.Settings;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Conneqtech;
using DalleRio.Web.Domain.Models.Conneqtech.Responses;
using DalleRio.Web.Domain.Settings;
using Microsoft.Extensions.Localization;

namespace DalleRio.Web.Components.Store.Vehicle
{
    public class VehicleBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
    {
        [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; } = null!;
        [Inject] public IStoreSettingsCollection StoreSettingsCollection { get; set; } = null!;
        [Inject] public IClientSettingsManager ClientSettingsManager { get; set; } = null!;

        [Parameter] public Guid VehicleId { get; set; }
        [Parameter] public List<Domain.Models.Resources.Vehicle> Vehicles { get; set; } = null!;

        [Parameter] public IErrorHandler ErrHandler { get; set; } = null!;

        [Parameter] public Guid StoreId { get; set; }

        [Parameter] public Guid OrganisationId { get; set; }
        [Parameter] public CultureInfo StoreCultureInfo { get; set; } = CultureInfo.CurrentCulture;
        [Parameter] public TimeZoneInfo StoreTimeZone { get; set; } = TimeZoneInfo.Local;

        [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = null!;

        public bool EditMode;
        public Domain.Models.Resources.Vehicle Vehicle { get; private set; } = null!;


        /// <summary>
        /// Setting this writes VehicleId and starts ChangeVehicle on the thread pool without
        /// awaiting it, so the setter returns before the copy is reloaded. ChangeVehicle re-renders
        /// through InvokeAsync.
        /// </summary>
        public Guid SelectedVehicleId
        {
            get => VehicleId;
            set
            {
                VehicleId = value;
                Task.Run(async () => { await ChangeVehicle(); });
            }
        }

        /// <summary>
        /// Computed once during initialization by GetIsStoreOnTerminating and not refreshed
        /// afterwards.
        /// </summary>
        protected bool IsStoreOnTerminating { get; set; }

        public bool IsSaveProcess;
        public bool IsExpandedAdditionalInformation;
        public bool IsButtonProcess;

        /// <summary>
        /// The termination check runs first and the vehicle copy is loaded before the device
        /// lookup. The mapping defaults to a new instance, so the null check only skips the lookup
        /// once IsVehicleConnected has found no match.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsStoreOnTerminating = await GetIsStoreOnTerminating();
            await GetVehicle();
            if (SelectedEmployeeVehicleDeviceMapping != null)
                await GetUserDeviceInfo();
            await StateHasChangedAsync();
        }

        protected bool IsVehicleConnected()
        {
            // Rereads the mappings from settings on every call and keeps the first one for the
            // selected vehicle, or null when none matches. The result is true exactly when that
            // lookup found a mapping.
            EmployeeVehicleDeviceMapping = StoreSettingsCollection.ConneqtechSettings.EmployeeVehicleDeviceResults;
            SelectedEmployeeVehicleDeviceMapping = EmployeeVehicleDeviceMapping.FirstOrDefault(x => x.VehicleId == SelectedVehicleId);
          return  EmployeeVehicleDeviceMapping.Any(x => x.VehicleId == SelectedVehicleId);
        }

        protected async Task GetUserDeviceInfo()
        {
            var client = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            var list = await client.Stores.Conneqtech.GetUsersAsync(StoreId);
            if (list.Success)
            {
                var data = list.Content.Data.MyArrays;
                // Flattens all users' devices and keeps the first one whose Id equals the mapped
                // DeviceId. UserDevice becomes null if no device matches and is left unchanged
                // when the call fails.
                UserDevice = data.SelectMany(user =>
                    user.Devices.Where(y => y.Id == SelectedEmployeeVehicleDeviceMapping.DeviceId)
                        .Select(device => new UserDevice
                        {
                            DeviceId = device.Id,
                            Name = device.Name,
                            Imei = device.Imei,
                        })).FirstOrDefault();
            }
        }

        /// <summary>
        /// Removes the selected mapping from the list, writes the list back into the store settings
        /// and persists them through the settings manager.
        /// </summary>
        protected async Task RemoveConnection()
        {
            EmployeeVehicleDeviceMapping.Remove(SelectedEmployeeVehicleDeviceMapping);
            StoreSettingsCollection.ConneqtechSettings.EmployeeVehicleDeviceResults = EmployeeVehicleDeviceMapping;
            await ClientSettingsManager.SaveAsync();
        }

        private async Task GetVehicle()
        {
            // First throws if VehicleId is not in Vehicles, so the caller must pass a list that
            // contains the chosen vehicle. The form edits a copy, so a cancelled edit leaves the
            // caller's list as it was.
            Vehicle = Vehicles.First(x => x.Id == VehicleId).ToJson().FromJson<Domain.Models.Resources.Vehicle>();
            IsLoading = true;
            await StateHasChangedAsync();
        }

        /// <summary>
        /// Sends the edited copy to the API. On success the dialog closes with Ok(true) and a
        /// success message is shown.
        /// </summary>
        public async Task HandleValidSubmit()
        {
            // Reset only on failure, because on success the dialog closes.
            IsButtonProcess = true;
            IWebApiClient apiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            var vehicle = await apiClient.Stores.Vehicles.UpdateVehicle(Vehicle);
            if (vehicle.Success)
            {
                MudDialog.Close(DialogResult.Ok(true));
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicle.Submit.Successful"],Severity.Success);
            }
            else
            {
                IsButtonProcess = false;
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Vehicle.Vehicle.Submit.Failed"],Severity.Error);
                await InvokeAsync(StateHasChanged);
            }

            await InvokeAsync(StateHasChanged);
        }

        public async Task OnEdit()
        {
            EditMode = true;

            await InvokeAsync(StateHasChanged);
        }

        public async Task OnCancelEdit()
        {
            // Leaving edit mode reloads the copy from the caller's list, which discards any
            // unsaved changes to the form.
            EditMode = false;
            await GetVehicle();

            await InvokeAsync(StateHasChanged);
        }

        public async Task ChangeVehicle()
        {
            await GetVehicle();
            await InvokeAsync(StateHasChanged);
        }

        protected async Task<bool> GetIsStoreOnTerminating()
        {
            ApiClientResponse<Domain.Models.Resources.Store> store  = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.GetAsync(StoreId);
            // The store's metadata is stored as a JSON string and parsed here. For example, a
            // Terminating store whose start date was yesterday gives true, while a start date of
            // tomorrow gives false.
            var operationMetaData = store.Content.OperationStateMetaData.FromJson<OperationStateMetaData>();
            return store.Content.OperationState == OperationState.Terminating &&
                   operationMetaData.TerminationStartDate < DateTime.UtcNow;
        }

        /// <summary>
        /// The four VehicleTypes values this component exposes, in this order.
        /// </summary>
        public readonly List<VehicleTypes> VehiclesTypes = new List<VehicleTypes>()
        {
            VehicleTypes.Car,
            VehicleTypes.Scooter,
            VehicleTypes.Bike,
            VehicleTypes.ElectricBike,
        };

        public void OnClose()
        {
            // When IsSaveProcess is set, closing returns Ok(true) rather than a cancel, so the
            // caller still receives a saved result.
            if (IsSaveProcess)
            {
                MudDialog.Close(DialogResult.Ok(true));
                return;
            }

            MudDialog.Cancel();
        }

        protected void Close()
        {
            _ = DialogResult.Cancel();
        }

        /// <summary>
        /// Starts empty and is replaced by the settings list whenever IsVehicleConnected runs.
        /// </summary>
        public List<EmployeeVehicleDeviceMapping> EmployeeVehicleDeviceMapping { get; set; } = new();

        public EmployeeVehicleDeviceMapping SelectedEmployeeVehicleDeviceMapping { get; set; } = new();

        /// <summary>
        /// Starts as an empty device and may become null after GetUserDeviceInfo finds no matching
        /// device.
        /// </summary>
        public UserDevice UserDevice { get; set; } = new();
    }
}
