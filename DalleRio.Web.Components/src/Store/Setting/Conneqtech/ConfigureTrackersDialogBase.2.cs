using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Client;
using DalleRio.Application.Localization;
using DalleRio.Application.Logging;
using DalleRio.Web.Domain.Models.Conneqtech;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using Serilog;

namespace DalleRio.Web.Components.Store.Setting.Conneqtech;

/// <summary>
/// Диалог настройки трекеров
/// </summary>
public partial class ConfigureTrackersDialogBase : MudComponentBase
{
    /// <summary>
    /// The injected logger replaces this initial value.
    /// </summary>
    [Inject] private ILogger Logger { get; set; } = Log.ForContext<DeviceData>();
    [Inject] protected IStringLocalizer<AppResource> L { get; set; } = default!;

    /// <summary>
    /// Доступные устройства
    /// </summary>
    protected List<UserDevice>? UserDevices { get; set; }

    /// <summary>
    /// Устройство, которое нужно подключить
    /// </summary>
    protected UserDevice? UserDevice { get; set; }
    
    /// <summary>
    /// Доступные Сотрудники и Машины
    /// </summary>
    protected List<EmployeeVehicleDTO>? EmployeeVehicleDTOs { get; set; }
    
    /// <summary>
    /// Сотрудник или машина, к которой нужно подключить трекер
    /// </summary>
    protected EmployeeVehicleDTO? EmployeeVehicle { get; set; }

    /// <summary>
    /// Devices are loaded first. The employee or vehicle list checks them to decide which entries
    /// are already linked.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        UserDevices = await UserDeviceService.GetUserDevicesAsync();
        EmployeeVehicleDTOs = await EmployeeVehicleDTOService.GetEmployeeVehicleDTOsAsync();

        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Свернуть диалоговое окно
    /// </summary>
    protected void OnCancel() 
        => MudDialog.Cancel();

    /// <summary>
    /// Привязать устройство к машине или сотруднику
    /// </summary>
    protected async Task ConnectGPS()
    {
        // The result is only logged, and staff see no message in the dialog either way.
        var result = await UserDeviceService.ConnectAssignUserDeviceAsync(EmployeeVehicle!, UserDevice!);
        if (result.IsCompleted) Logger.Information(L["DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.SuccessfullyConnected"]);
        else Logger.Error(L["DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.Error"]);
        // The dialog closes whether or not linking succeeded.
        MudDialog.Close();
    }

    /// <summary>
    /// Заблокировать возможность выбора если машина или пользователь уже привязаны к какому-нибудь устройству
    /// </summary>
    /// <param name="employeeVehicleDTO"></param>
    /// <returns></returns>
    protected bool IsDisabled(EmployeeVehicleDTO employeeVehicleDTO)
    {
        // Vehicles are compared by ExternalVehicleId and employees by ExternalDriverId, so each
        // type only collides with its own kind of id.
        switch (employeeVehicleDTO.Type)
        {
            case AssignType.Vehicle:
                // A device without ExternalData never counts as linked to this vehicle.
                return EmployeeVehicle is not null && (EmployeeVehicle.ExternalVehicleId == employeeVehicleDTO.ExternalVehicleId || UserDevices!.Any(ud => ud.ExternalData?.ExternalVehicleId == employeeVehicleDTO.ExternalVehicleId));
            case AssignType.User:
                // A device without ExternalData never counts as linked to this employee.
                return EmployeeVehicle is not null && (EmployeeVehicle.ExternalDriverId == employeeVehicleDTO.ExternalDriverId || UserDevices!.Any(ud => ud.ExternalData?.ExternalDriverId == employeeVehicleDTO.ExternalDriverId));
            // Any other assign type is never disabled.
            default:
                return false;
        }
    }
}
