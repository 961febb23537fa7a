/*
 * Code-behind for a kitchen workload dialog. It takes the figures as parameters, injects both KPI
 * and organisation performance KPI settings, and closes through the cascaded dialog instance. It
 * holds no logic beyond closing.
 */
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Settings.Organisation;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System.Globalization;

namespace DalleRio.Web.Components.Store.KPIs.Dialogs
{
    public class KitchenWorkloadInfoBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
    {
        [CascadingParameter]
        protected MudDialogInstance MudDialog { get; set; } = null!;

        [Inject]
        protected IKPISettings KPISettings { get; set; } = null!;

        /// <summary>
        /// This is a second settings source besides KPISettings; each is resolved separately from
        /// dependency injection.
        /// </summary>
        [Inject]
        protected IOrganisationPerformanceKPISettings OrganisationPerformanceKPISettings { get; set; } = null!;

        [Parameter]
        public float Percent { get; set; }
        [Parameter]
        public int AverageRevenuePerKitchenEmployeePerTimeBlock { get; set; }
        [Parameter]
        public int NumOfClockInKitchenEmployees { get; set; }
        [Parameter]
        public decimal HourlyOrderRevenuesPerKitchenEmployee { get; set; }
        [Parameter]
        public decimal OrderRevenuesToBePrepared { get; set; }
        /// <summary>
        /// The null! initializer only quiets nullable warnings, so the caller has to pass a
        /// culture.
        /// </summary>
        [Parameter]
        public CultureInfo StoreCulture { get; set; } = null!;

        protected void Close()
        {
            // Cancel yields a canceled dialog result, the same as in the delivery workload dialog.
            MudDialog.Cancel();
        }
    }
}
