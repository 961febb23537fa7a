/*
 * Fills the Prinora options from the current application setting when the component initializes.
 * Employee creation and clock-in/out types fall back to None when no loyalty system or stored
 * value exists.
 */
using DalleRio.Application.Identity;
using DalleRio.Application.Localization;
using DalleRio.Payments.Domain.Channels.Prinora;
using DalleRio.Payments.Domain.Enums.Prinora;
using DalleRio.Web.Domain.Enums.Prinora;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace DalleRio.Web.Components.Store.Setting.Prinora;

public abstract partial class PrinoraOptionsBase : BaseComponent
{
    /// <summary>
    /// Each read builds a new three-item list, so changes to one copy never reach later reads.
    /// </summary>
    public List<EmployeeCreationTypes> EmployeeCreationTypeList => new() { EmployeeCreationTypes.None,
                                                                    EmployeeCreationTypes.Id_And_Password,
                                                                    EmployeeCreationTypes.Id_And_Pin };

    protected override async Task OnInitializedAsync()
    {
        var applicationSetting = ApplicationSettingService.GetCurrent();

        // For example, a stored loyalty system whose EmployeeCreationType is null gives None.
        EmployeeCreationType  = (applicationSetting.StorageLoyaltySystem == null || applicationSetting.StorageLoyaltySystem.EmployeeCreationType == null) ? EmployeeCreationTypes.None : applicationSetting.StorageLoyaltySystem.EmployeeCreationType.Value;
        EmployeeClockInAndOutType = (applicationSetting.StorageLoyaltySystem == null || applicationSetting.StorageLoyaltySystem.EmployeeClockInAndOutType == null) ? EmployeeClockInAndOutTypes.None : applicationSetting.StorageLoyaltySystem.EmployeeClockInAndOutType.Value;

        // Financial info is sent at day closure by default, unless a stored choice turned it off.
        SendFinancialInfoToPrinora = applicationSetting.StorageLoyaltySystem?.SendFinancialInfoToPrinora ?? true;

        // The base initialization runs only after these fields are set.
        await base.OnInitializedAsync();
    }
}
