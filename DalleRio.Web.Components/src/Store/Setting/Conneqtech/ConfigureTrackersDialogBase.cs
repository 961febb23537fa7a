/*
 * Lets the user pair a GPS device with a courier driver or a vehicle, and hands the result back
 * when the dialog closes. On initialisation it loads three lists for the store: the devices
 * grouped under each user, the employees who hold the CourierDriver role, and the vehicles. It
 * also records which employees and vehicles the caller's existing mappings already cover. Each
 * time a device or a target is selected, ConnectEmployeeToGPS runs. When both are set and the
 * target is still free, it appends a mapping to the caller's list and rebuilds the covered IDs.
 * ConnectGPS returns that same list.
 */
using Microsoft.AspNetCore.Components;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Clients;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Conneqtech;
using DalleRio.Web.Domain.Models.Conneqtech.Responses;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Models.Views;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Components.Store.Setting.Conneqtech
{
    public class ConfigureTrackersDialogBase : MudComponentBase
    {
        #region Parameters 

        [Parameter]
        public Guid StoreId { get; set; }

        [Parameter]
        public IWebApiClient WebApiClient { get; set; }

        [Parameter]
        public List<EmployeeVehicleDeviceMapping> EmployeeVehicleDeviceDTOS { get; set; }

        #endregion

        #region Props

        [CascadingParameter]
        private MudDialogInstance? MudDialog { get; set; }

        /// <summary>
        /// Holds employee IDs and vehicle IDs together in one flat list, so a lookup does not know
        /// which kind an ID came from. IsDisabled and ConnectEmployeeToGPS use it to block targets
        /// that are already mapped.
        /// </summary>
        public List<Guid> EmployeeVehicleIDs { get; set; } = new List<Guid>();

        public List<UserDevice> UserDevices { get; set; } = new List<UserDevice>();

        public List<EmployeeVehicleDTO> EmployeeVehicleDTOs { get; set; } = new List<EmployeeVehicleDTO>();

        private UserDevice _userDevice;

        private EmployeeVehicleDTO _employeeVehicle;

        /// <summary>
        /// Every assignment, including one that repeats the current value, triggers a pairing
        /// attempt. The already-mapped check stops a repeat from adding the same target twice.
        /// </summary>
        public UserDevice UserDevice 
        {
            get => _userDevice;
            set 
            {
                _userDevice = value;
                ConnectEmployeeToGPS();
            }
        }

        public EmployeeVehicleDTO EmployeeVehicle
        {
            get => _employeeVehicle;
            set
            {
                _employeeVehicle = value;
                ConnectEmployeeToGPS();
            }
        }

        #endregion

        #region Functions 

        protected async override Task OnInitializedAsync()
        {
            #region GetExistEmployeeVehicleUserMappings

            // A mapping adds only the IDs it actually has. For example, EmployeeId A with a null
            // VehicleId contributes A alone, and a mapping with both IDs contributes both.
            EmployeeVehicleIDs.AddRange(EmployeeVehicleDeviceDTOS.Where(x => x.EmployeeId.HasValue).Select(x => x.EmployeeId!.Value).ToList());
            EmployeeVehicleIDs.AddRange(EmployeeVehicleDeviceDTOS.Where(x => x.VehicleId.HasValue).Select(x => x.VehicleId!.Value).ToList());

            #endregion

            #region GetConneqtechUsersAndDevice
            // If this call fails, UserDevices keeps its empty initial list, so there are no
            // devices to choose from.
            ApiClientResponse<ConneqtechUserResponse> result = await WebApiClient.Stores.Conneqtech.GetUsersAsync(StoreId);

            if (result.Success)
            {
                List<MyArray> myArrays = result.Content.Data.MyArrays;

                // Produces one row per device and carries the owning user's ID on each row. A user
                // with three devices becomes three rows that share the same UserId.
                UserDevices = myArrays.SelectMany(user => user.Devices.Select(device => new UserDevice
                {
                    DeviceId = device.Id,
                    Name = device.Name,
                    Imei = device.Imei,
                    UserId = user.Id,
                })).ToList();
            }
            #endregion

            #region GetEmployees
            ApiClientResponse<IEnumerable<StoreEmployeeListViewModel>> apiClientStoreEmployeesResponse = await WebApiClient.Stores.StoreEmployees.GetAsync(StoreId);

            if (apiClientStoreEmployeesResponse.Success)
            {
                // HasFlag matches combined role values too, so a driver qualifies through either
                // the primary role or the optional secondary type.
                var drivers = apiClientStoreEmployeesResponse.Content
                .Where(x => x.PrimairyRole.HasFlag(ApplicationRoleTypes.CourierDriver)
                        || (x.SecondaryEmployeeType.HasValue && x.SecondaryEmployeeType.Value.HasFlag(ApplicationRoleTypes.CourierDriver)));

                // Each driver becomes exactly one Employee entry. This assignment replaces the
                // list, and vehicles are appended afterwards, so employees always come first. If
                // the employee call fails, vehicles are still appended to the empty initial list.
                EmployeeVehicleDTOs = drivers.SelectMany(item => new List<EmployeeVehicleDTO>
                {
                    new EmployeeVehicleDTO()
                    {
                        EmployeeId = item.Id,
                        VehicleId = null,
                        Name= item.FullName(),
                        Type = AssignType.Employee
                    }

                }).ToList();
            }
            #endregion

            #region GetVehicles
            ApiClientResponse<IEnumerable<Domain.Models.Resources.Vehicle>> apiClientVehicle = await WebApiClient.Stores.Vehicles.GetAsync(StoreId);

            if (apiClientVehicle.Success)
            {
                var vehicles = apiClientVehicle.Content;

                EmployeeVehicleDTOs.AddRange(vehicles.SelectMany(item => new List<EmployeeVehicleDTO>
                {
                    new EmployeeVehicleDTO()
                    {
                        EmployeeId = null,
                        VehicleId = item.Id,
                        Name= item.Name,
                        Type = AssignType.Vehicle
                    }

                }).ToList());
            }
            #endregion
        }

        /// <summary>
        /// True when the entry's employee ID or vehicle ID is already in a mapping; the UI uses
        /// this to grey the entry out.
        /// </summary>
        public bool IsDisabled(EmployeeVehicleDTO employeeVehicleDTO)
        {
            if ((employeeVehicleDTO.EmployeeId.HasValue && EmployeeVehicleIDs.Contains(employeeVehicleDTO.EmployeeId.Value))
                || (employeeVehicleDTO.VehicleId.HasValue && EmployeeVehicleIDs.Contains(employeeVehicleDTO.VehicleId.Value)))
                return true;

            return false;
        }

        private void ConnectEmployeeToGPS()
        {
            // Does nothing until both a device and a target have been chosen, so the first of the
            // two selections never adds a mapping.
            if (UserDevice.IsNull() || EmployeeVehicle.IsNull())
                return;

            // Only the target is checked against existing mappings, not the device. A target can
            // be paired once, while one device may end up in several mappings.
            if ((EmployeeVehicle.EmployeeId.HasValue && EmployeeVehicleIDs.Contains(EmployeeVehicle.EmployeeId.Value))
              || (EmployeeVehicle.VehicleId.HasValue && EmployeeVehicleIDs.Contains(EmployeeVehicle.VehicleId.Value)))
                return;

            EmployeeVehicleDeviceDTOS.Add(new EmployeeVehicleDeviceMapping
            {
                EmployeeId = EmployeeVehicle.EmployeeId,
                VehicleId = EmployeeVehicle.VehicleId,
                Type = EmployeeVehicle.Type,
                DeviceId = UserDevice.DeviceId,
                UserId = UserDevice.UserId,
            });

            // The ID list is rebuilt from the full mapping list so the target just paired is
            // disabled straight away.
            EmployeeVehicleIDs.Clear();
            EmployeeVehicleIDs.AddRange(EmployeeVehicleDeviceDTOS.Where(x => x.EmployeeId.HasValue).Select(x => x.EmployeeId!.Value).ToList());
            EmployeeVehicleIDs.AddRange(EmployeeVehicleDeviceDTOS.Where(x => x.VehicleId.HasValue).Select(x => x.VehicleId!.Value).ToList());
        }

        public void OnCancel()
        {
            // The null-forgiving operator assumes the dialog instance has been cascaded in;
            // without one, this call throws.
            MudDialog!.Cancel();
        }

        public void ConnectGPS()
        {
            // Returns the instance the caller passed in, including any mappings added during this
            // dialog.
            MudDialog!.Close(DialogResult.Ok(EmployeeVehicleDeviceDTOS));
        }

        protected void CancelBtnClick()
        {
            MudDialog!.Cancel();
        }

        #endregion
    }
}
