/*
 * Code-behind for a delivery workload dialog. It takes the figures as parameters from the caller,
 * gets KPI settings by injection, and closes through the cascaded dialog instance.
 */
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System.Globalization;

namespace DalleRio.Web.Components.Store.KPIs.Dialogs
{
    public class DeliveryWorkloadInfoBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
    {
        /// <summary>
        /// MudBlazor cascades this when the component is shown as a dialog. Close depends on it.
        /// </summary>
        [CascadingParameter]
        protected MudDialogInstance MudDialog { get; set; } = null!;

        [Inject]
        protected IKPISettings KPISettings { get; set; } = null!;

        [Parameter]
        public float Percent { get; set; }
        [Parameter]
        public int NumOfClockInCouriers { get; set; }
        [Parameter]
        public int AvgOrdersToBeDeliveredPerCourierPerTimeBlock { get; set; }
        [Parameter]
        public decimal HourlyOrderRevenuesToBeDeliveredPerCourier { get; set; }
        [Parameter]
        public decimal OrderRevenuesToBeDelivered { get; set; }
        [Parameter]
        public CultureInfo StoreCulture { get; set;} = null!;

        protected void Close()
        {
            // Cancel closes the dialog with a canceled result, so the caller sees a dismissal
            // rather than a confirmation.
            MudDialog.Cancel();
        }
    }
}
