/*
 * Loads one store's production report and turns its kitchen and delivery workload figures into
 * gauge settings, line colors and info dialogs. Each time parameters are set, OnParametersSetAsync
 * fetches the API client for OrganisationId. After a render, OnAfterRenderAsync starts
 * GetKPIProductionAsync once, as soon as that client exists. The fetch stores the view model and
 * rebuilds both GaugeOptions from its workload values, using thresholds from the injected KPI
 * settings and colors from GaugeOptionColors. The dialogs read whatever gauges and view model are
 * current, so before a successful fetch they show default values.
 */
using DalleRio.Application.Client.Components.GaugeComponents.Options;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Services.KPIService.Production;
using DalleRio.Web.Components.Store.KPIs.Dialogs;
using DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;

using System.Globalization;

namespace DalleRio.Web.Components.Store.KPIs.ProductionReport
{
    /// <summary>
    /// Represents base class for KPIProductionReport.
    /// </summary>
    public class KPIProductionBase : MudComponentBase
    {
        /* Properties */

        [Inject]
        public IWebApiClientProvider WebApiClientProvider { get; set; }

        [Inject]
        public IKPISettings KPISettings { get; set; }

        [Inject]
        public IStoreSettings StoreSettings { get; set; }

        [Inject]
        public IKPIProductionClientService KPIProductionClientService { get; set; }

        /// <summary>
        /// The gauge builders read indexes 0, 2 and 3, so the array needs at least four entries.
        /// Index 0 colors the danger zones, index 2 the warning zones and index 3 the success zone.
        /// </summary>
        [Parameter]
        public string[] GaugeOptionColors { get; set; }

        [Parameter]
        public Guid OrganisationId { get; set; }

        [Parameter]
        public Guid StoreId { get; set; }

        /// <summary>
        /// Replaced as a whole by SetGaugeOptionsKitchenWorkload. Until then it is an empty
        /// instance whose SetValue the kitchen dialog still reads.
        /// </summary>
        protected GaugeOptions GaugeOptionsKitchenWorkload { get; set; } = new GaugeOptions();

        protected GaugeOptions GaugeOptionsDeliveryWorkload { get; set; } = new GaugeOptions();

        /// <summary>
        /// Holds a default instance until a successful response replaces it, so the dialogs can
        /// read it before any data arrives.
        /// </summary>
        protected KPIProductionReportViewModel KPIProductionReportViewModel { get; set; } = new KPIProductionReportViewModel();

        protected IWebApiClient WebApiClient { get; set; }

        /// <summary>
        /// Set before the fetch is awaited, so a render that happens while the request is pending
        /// does not start a second request.
        /// </summary>
        private bool kpiProductionRequested;


        /* Override instance methods */

        protected override async Task OnParametersSetAsync()
        {
            /* WebApiClient is retrieved from the provider based on the OrganisationId. */
            this.WebApiClient = await this.WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            // Runs on every parameter set, so a changed OrganisationId reassigns the client. A
            // missing client stops the component here instead of letting GetKPIProductionAsync
            // dereference null later.
            if (this.WebApiClient.IsNull())
            {
                throw new ArgumentNullException("WebApiClient");
            }
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Loading waits until the first render after the client is assigned, so the component
            // is already on screen when StateHasChangedAsync is called. Later renders do not fetch again.
            if (!this.kpiProductionRequested && !this.WebApiClient.IsNull())
            {
                this.kpiProductionRequested = true;
                await this.GetKPIProductionAsync();
            }
        }


        /* Instance non-private methods */

        protected async Task GetKPIProductionAsync()
        {
            try
            {
                // IsLoading is cleared once the request ends, whether it succeeded, failed or threw.
                this.IsLoading = true;

                // When the response is unsuccessful, the previous view model and gauges stay as
                // they were and only the error is reported.
                var response = await this.WebApiClient.Stores.Reports.GetKPIProductionReportAsync(this.StoreId);

                if (response.Success)
                {
                    this.KPIProductionReportViewModel = response.Content;
                    // Both gauges are rebuilt from the fresh content by replacing their
                    // GaugeOptions objects, not by mutating them.
                    this.SetGaugeOptionsKitchenWorkload(this.KPIProductionReportViewModel.KitchenWorkload);
                    this.SetGaugeOptionsDeliveryWorkload(this.KPIProductionReportViewModel.DeliveryWorkload);
                }
                else
                    this.ErrorHandler.ProcessError(new InvalidOperationException("The production report could not be loaded."));
            }
            catch (ArgumentNullException argumentNullException)
            {
                this.ErrorHandler.ProcessError(argumentNullException);
            }
            catch (Exception ex)
            {
                this.ErrorHandler.ProcessError(ex);
            }
            finally
            {
                this.IsLoading = false;

                // Runs on success, failure and exception alike, after IsLoading is cleared, so the
                // cleared loading state and any new data appear in the same render.
                await this.StateHasChangedAsync();
            }
        }

        protected void SetGaugeOptionsKitchenWorkload(decimal setValue)
        {
            // The gauge's top is whichever is larger, the value or the DangerAbove threshold. With
            // DangerAbove 120, a value of 150 gives a max of 150 and a value of 80 gives a max of
            // 120, so the needle never runs past the scale.
            decimal maxValue = setValue > (decimal)KPISettings.KitchenWorkloadThresholdValueDangerAbove ? setValue : (decimal)KPISettings.KitchenWorkloadThresholdValueDangerAbove;

            // Five zones are built from zero upward: danger up to DangerBelow, first warning,
            // success, second warning, then danger from the second warning's end up to maxValue.
            // Limits are used exactly as configured, so gaps or overlaps in the settings show as
            // gaps or overlaps on the gauge.
            this.GaugeOptionsKitchenWorkload = new GaugeOptions()
            {
                StaticZones = new List<StaticZone>
                {
                    /* DANGER ZONE */
                    new StaticZone{ 
                        StrokeStyle = GaugeOptionColors[0], Min = decimal.Zero, Max = (decimal)this.KPISettings.KitchenWorkloadThresholdValueDangerBelow
                    },
                    /* WARNING ZONE I */
                    new StaticZone{ 
                        StrokeStyle = GaugeOptionColors[2], Min = (decimal)this.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit, Max = (decimal)this.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit
                    },
                    /* SUCCESS ZONE */
                    new StaticZone{ 
                        StrokeStyle = GaugeOptionColors[3], Min = (decimal)this.KPISettings.KitchenWorkloadThresholdValueSuccessStartLimit, Max = (decimal)this.KPISettings.KitchenWorkloadThresholdValueSuccessEndLimit
                    },
                    /* WARNING ZONE II*/
                    new StaticZone{ 
                        StrokeStyle = GaugeOptionColors[2], Min = (decimal)this.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentStartLimit, Max = (decimal)this.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentEndLimit
                    },
                    /* DANGER ZONE */
                    new StaticZone{ 
                        StrokeStyle = GaugeOptionColors[0], Min = (decimal)this.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentEndLimit, Max = maxValue
                    }
                },
                MaxValue = maxValue,
                SetValue = setValue
            };
        }

        /// <summary>
        /// Builds the same five-zone layout and maxValue rule as the kitchen gauge, reading the
        /// delivery thresholds instead.
        /// </summary>
        protected void SetGaugeOptionsDeliveryWorkload(decimal setValue)
        {
            decimal maxValue = setValue > (decimal)KPISettings.DeliveryWorkloadThresholdValueDangerAbove ? setValue : (decimal)KPISettings.DeliveryWorkloadThresholdValueDangerAbove;

            this.GaugeOptionsDeliveryWorkload = new GaugeOptions()
            {
                StaticZones = new List<StaticZone>
                {
                     /* DANGER ZONE */
                    new StaticZone{
                        StrokeStyle = GaugeOptionColors[0], Min = decimal.Zero, Max = (decimal)this.KPISettings.DeliveryWorkloadThresholdValueDangerBelow
                    },
                    /* WARNING ZONE I */
                   new StaticZone{
                       StrokeStyle = GaugeOptionColors[2], Min = (decimal)this.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit, Max = (decimal)this.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit
                    },
                   /* SUCCESS ZONE */ 
                   new StaticZone{ 
                       StrokeStyle = GaugeOptionColors[3], Min = (decimal)this.KPISettings.DeliveryWorkloadThresholdValueSuccessStartLimit, Max = (decimal)this.KPISettings.DeliveryWorkloadThresholdValueSuccessEndLimit
                    },
                   /* WARNING ZONE II*/
                   new StaticZone{
                       StrokeStyle = GaugeOptionColors[2], Min = (decimal)this.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit, Max = (decimal)this.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit
                    },
                   /* DANGER ZONE */
                   new StaticZone{ 
                       StrokeStyle = GaugeOptionColors[0], Min = (decimal)this.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit, Max = maxValue
                   }
                },
                MaxValue = maxValue,
                SetValue = setValue
            };
        }

        protected string SetLineColorForKitchenWorkload(int percent)
        {
            string lineColor;
            // Danger is tested first, and its bounds are inclusive. With DangerBelow 20, a percent
            // of 20 gets the danger color even if a warning range also starts at 20.
            if (percent <= this.KPISettings.KitchenWorkloadThresholdValueDangerBelow || percent >= this.KPISettings.KitchenWorkloadThresholdValueDangerAbove)
            {
                lineColor = "#FF5733";
            }
            else if (percent >= this.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit && percent <= this.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit)
            {
                lineColor = "#FFC300";
            }
            else if (percent >= this.KPISettings.KitchenWorkloadThresholdValueSuccessStartLimit && percent <= this.KPISettings.KitchenWorkloadThresholdValueSuccessEndLimit)
            {
                lineColor = "#6BDB0E";
            }
            else if (percent >= this.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentStartLimit && percent <= this.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentEndLimit)
            {
                lineColor = "#FFC300";
            }
            else
            {
                // A percent that falls between configured ranges matches no branch. For example,
                // 50 when the first warning ends at 40 and success starts at 60 yields an empty
                // color.
                lineColor = string.Empty;
            }

            return lineColor;
        }

        protected string SetLineColorForDeliveryWorkload(int percent)
        {
            string lineColor;
            // Applies the same branch order and inclusive bounds as the kitchen version, using the
            // delivery thresholds. A percent in no range again returns an empty string.
            if (percent <= this.KPISettings.DeliveryWorkloadThresholdValueDangerBelow || percent >= this.KPISettings.DeliveryWorkloadThresholdValueDangerAbove)
            {
                lineColor = "#FF5733";
            }
            else if (percent >= this.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit && percent <= this.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit)
            {
                lineColor = "#FFC300";
            }
            else if (percent >= this.KPISettings.DeliveryWorkloadThresholdValueSuccessStartLimit && percent <= this.KPISettings.DeliveryWorkloadThresholdValueSuccessEndLimit)
            {
                lineColor = "#6BDB0E";
            }
            else if (percent >= this.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit && percent <= this.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit)
            {
                lineColor = "#FFC300";
            }
            else
            {
                lineColor = string.Empty;
            }

            return lineColor;
        }

        protected void KitchenWorkloadInfoModal()
        {
            // The dialog closes only through its close button or the Escape key, because clicks on
            // the backdrop are disabled.
            DialogOptions options = new DialogOptions
            {
                MaxWidth = MaxWidth.Medium,
                FullWidth = false,
                CloseButton = true,
                CloseOnEscapeKey = true,
                DisableBackdropClick = true,
                NoHeader = false
            };

            // Keys are matched by name to the dialog component's parameters, so renaming one on
            // either side breaks the binding. The decimal gauge value is passed as float. The
            // culture is built from the store's configured culture name, and new CultureInfo
            // throws for an unknown name.
            DialogParameters parameters = new DialogParameters
            {
                { "Percent", (float)this.GaugeOptionsKitchenWorkload.SetValue },
                { "NumOfClockInKitchenEmployees", this.KPIProductionReportViewModel.CountOfKitchenEmployeesClockedIn },
                { "HourlyOrderRevenuesPerKitchenEmployee", this.KPIProductionClientService.HourlyOrderRevenuesToBePreparedPerKitchenEmployee },
                { "OrderRevenuesToBePrepared", this.KPIProductionReportViewModel.KitchenOrderRevenuesToBePrepared },
                { "StoreCulture", new CultureInfo(this.StoreSettings.SelectedCultureInfo) },
                { "AverageRevenuePerKitchenEmployeePerTimeBlock", this.KPISettings.AverageRevenuePerKitchenEmployeePerTimeBlock }
            };

            // The dialog title is looked up in the localizer by its resource key, not passed as
            // literal text.
            this.DialogService.Show<KitchenWorkloadInfo>(this.L["DalleRio.Web.Components.Store.KPIs.Dialogs.KitchenWorkloadInfo.Title"], parameters, options);
        }

        protected void DeliveryWorkloadInfoModal()
        {
            // Uses the same dialog options as the kitchen dialog.
            DialogOptions options = new DialogOptions
            {
                MaxWidth = MaxWidth.Medium,
                FullWidth = false,
                CloseButton = true,
                CloseOnEscapeKey = true,
                DisableBackdropClick = true,
                NoHeader = false
            };

            // Passes courier figures where the kitchen dialog passes kitchen figures. The hourly
            // value comes from the client service, not from the report.
            DialogParameters parameters = new DialogParameters
            {
                { "Percent", (float)this.GaugeOptionsDeliveryWorkload.SetValue },
                { "NumOfClockInCouriers", this.KPIProductionReportViewModel.CountOfCourierEmployeesClockedIn },
                { "HourlyOrderRevenuesToBeDeliveredPerCourier", this.KPIProductionClientService.HourlyOrderRevenuesToBeDeliveredPerCourier },
                { "OrderRevenuesToBeDelivered", this.KPIProductionReportViewModel.DeliveryOrderRevenuesToBeDelivered },
                { "StoreCulture", new CultureInfo(this.StoreSettings.SelectedCultureInfo) },
                { "AvgOrdersToBeDeliveredPerCourierPerTimeBlock", this.KPISettings.AverageNumberOfOrdersPerCourierPerTimeBlock }
            };

            // Opens the delivery dialog with its own localized title key.
            this.DialogService.Show<DeliveryWorkloadInfo>(this.L["DalleRio.Web.Components.Store.KPIs.Dialogs.DeliveryWorkloadInfo.Title"], parameters, options);
        }
    }
}
