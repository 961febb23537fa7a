/*
 * Shows a store's management KPI report as four gauges that compare current figures with a
 * comparison period. Once the component has its API client, setting the compare type parameter
 * starts an unawaited report request. When the report arrives, it replaces the view model, the
 * four gauge options are rebuilt from it, and the component re-renders. A flag controls rendering:
 * the first render clears it, and the compare type setter and each finished request set it again.
 * All four gauges share the color bands built from the GaugeOptionColors parameter.
 */
using DalleRio.Application.Client.Components.GaugeComponents;
using DalleRio.Application.Client.Components.GaugeComponents.Options;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Enums.KPIs;
using DalleRio.Web.Domain.Models.Views.KPIs.ManagementReport;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System.Globalization;

namespace DalleRio.Web.Components.Store.KPIs.ManagementReport
{
    public class KPIManagementBase : MudComponentBase
    {
        #region Protected properties

        /// <summary>
        /// SetGaugeOptions replaces each of these objects rather than changing it, so they hold
        /// default options until it first runs.
        /// </summary>
        protected GaugeOptions RevenueGaugeOptions { get; set; } = new GaugeOptions();
        protected GaugeOptions AverageOrderAmountGaugeOptions { get; set; } = new GaugeOptions();
        protected GaugeOptions NumberOfOrdersGaugeOptions { get; set; } = new GaugeOptions();
        protected GaugeOptions LaborGaugeOptions { get; set; } = new GaugeOptions();

        /// <summary>
        /// Starts as an empty model and is replaced only by a successful report response;
        /// SetGaugeOptions reads its figures.
        /// </summary>
        protected KPIManagementGeneralViewModel KPIManagementGeneralViewModel { get; set; } = new KPIManagementGeneralViewModel();
        /// <summary>
        /// Holds every KPIManagementViewTypes value in the order Enum.GetValues returns them, which
        /// is sorted by underlying value.
        /// </summary>
        protected List<KPIManagementViewTypes> KPIManagementViewTypeList = Enum
                                                                            .GetValues(typeof(KPIManagementViewTypes))
                                                                            .Cast<KPIManagementViewTypes>()
                                                                            .ToList();
        #endregion

        #region Public properties

        [Inject]
        public IWebApiClientProvider WebApiClientProvider { get; set; }

        [Parameter]
        public CultureInfo StoreCultureInfo { get; set; }

        [Parameter]
        public string[] GaugeOptionColors { get; set; }

        [Parameter]
        public Guid OrganisationId { get; set; }

        [Parameter]
        public Guid StoreId { get; set; }

        /// <summary>
        /// ShouldRender returns this flag; it stays true until OnAfterRender clears it on the first
        /// render.
        /// </summary>
        private bool _shouldRender = true;

        [Parameter]
        public KPIManagementCompareDataWithTypes SelectedKPIManagementCompareDataWithType
        {
            get => _selectedKPIManagementCompareDataWithType;
            set
            {
                _selectedKPIManagementCompareDataWithType = value;
                _shouldRender = true;
                // While WebApiClient is still null, setting the parameter only stores the value
                // and loads nothing. It stays null until OnInitializedAsync has obtained the
                // client.
                if (WebApiClient.IsNotNull())
                {
                    // This call is not awaited and returns at its first await, so SetGaugeOptions
                    // below works from the view model held before this request completes; the
                    // request sets the gauges again once its view model is in.
                    GetKPIGeneralManagementAsync();
                    SetGaugeOptions();
                }
            }
        }

        protected KPIManagementViewTypes SelectedKPIManagementViewType
        {
            get => _selectedKPIManagementViewType;
            set => _selectedKPIManagementViewType = value;
        }

        /// <summary>
        /// Obtained once in OnInitializedAsync for OrganisationId; whether it is set decides if the
        /// compare type setter loads a report.
        /// </summary>
        protected IWebApiClient WebApiClient { get; set; }

        private KPIManagementCompareDataWithTypes _selectedKPIManagementCompareDataWithType;
        private KPIManagementViewTypes _selectedKPIManagementViewType;

        #endregion Public properties

        #region Protected overrided methods

        protected override bool ShouldRender()
        {
            return _shouldRender;
        }

        protected override async Task OnInitializedAsync()
        {
            // The client must exist before any report request, since GetKPIGeneralManagementAsync
            // calls through it. The SetGaugeOptions call after it builds gauges from the empty
            // initial view model.
            WebApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            SetGaugeOptions();
        }

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
                try
                {
                    // Defaults are set on the first render only; assigning the compare type
                    // through its setter is what starts the first report load.
                    SelectedKPIManagementViewType = KPIManagementViewTypes.RevenuePerHour;
                    SelectedKPIManagementCompareDataWithType = KPIManagementCompareDataWithTypes.PreviousWeekSameTime;
                    // The setter above sets _shouldRender to true, so this line must come after
                    // it; later renders then happen only once the report is in or the compare type
                    // parameter changes again.
                    _shouldRender = false;
                }
                catch (ArgumentNullException ae)
                {
                    ErrorHandler.ProcessError(ae);
                }
                catch (Exception e)
                {
                    ErrorHandler.ProcessError(e);
                }
        }

        #endregion Protected overrided methods

        #region Protected methods

        /// <summary>
        /// Runs as async void so the property setter can start it without awaiting, which is why
        /// every exception is caught here: none could reach a caller. IsLoading stays true while
        /// the request is outstanding.
        /// </summary>
        protected async void GetKPIGeneralManagementAsync()
        {
            try
            {
                IsLoading = true;
                var apiResult = await WebApiClient.Stores.Reports.GetKPIManagementGeneralReportAsync(StoreId, (int)SelectedKPIManagementCompareDataWithType);
                // The first render turns rendering off once this request is sent; its answer is shown.
                _shouldRender = true;

                // On failure the previous view model is kept and an error is shown.
                if (apiResult.Success)
                {
                    KPIManagementGeneralViewModel = apiResult.Content;
                    SetGaugeOptions();
                }
                else
                    ErrorHandler.ProcessError(new InvalidOperationException("The management report could not be loaded."));

                IsLoading = false;
                // No lifecycle method awaits this method, so this explicit call is what makes the
                // loaded or failed state appear.
                StateHasChanged();
            }
            catch (Exception ex)
            {
                IsLoading = false;
                _shouldRender = true;
                ErrorHandler.ProcessError(ex);
                StateHasChanged();
            }
        }

        /// <summary>
        /// Builds fresh gauge options from the current view model. GaugeOptionColors must hold at
        /// least five colors: fewer throws IndexOutOfRangeException, and null throws
        /// NullReferenceException.
        /// </summary>
        protected void SetGaugeOptions()
        {
            // Five 20-point bands covering 0 to 100, colored in GaugeOptionColors order; all four
            // gauges share this one list object.
            var staticZones = new List<StaticZone>
                {
                    new StaticZone
                    {
                        StrokeStyle=GaugeOptionColors[0],
                        Min=0,
                        Max=20
                    },
                    new StaticZone
                    {
                        StrokeStyle=GaugeOptionColors[1],
                        Min=20,
                        Max=40
                    },
                    new StaticZone
                    {
                        StrokeStyle=GaugeOptionColors[2],
                        Min=40,
                        Max=60
                    },
                    new StaticZone
                    {
                        StrokeStyle=GaugeOptionColors[3],
                        Min=60,
                        Max=80
                    },
                    new StaticZone
                    {
                        StrokeStyle=GaugeOptionColors[4],
                        Min=80,
                        Max=100
                    }
                };

            // The value is the current figure as a percentage of the comparison figure. A previous
            // revenue of 200 with revenue 150 gives 100 / 200 * 150 = 75, and revenue 250 gives
            // 125, above MaxValue. If either figure is zero or negative the value is 0, which also
            // avoids dividing by zero.
            RevenueGaugeOptions = new GaugeOptions
            {
                StaticZones = staticZones,
                MaxValue = 100,
                SetValue = KPIManagementGeneralViewModel.Revenue > 0 && KPIManagementGeneralViewModel.PreviousWeekRevenue > 0
                ? 100 / KPIManagementGeneralViewModel.PreviousWeekRevenue * KPIManagementGeneralViewModel.Revenue : 0
            };

            AverageOrderAmountGaugeOptions = new GaugeOptions
            {
                StaticZones = staticZones,
                MaxValue = 100,
                SetValue = KPIManagementGeneralViewModel.AverageOrderAmount > 0 && KPIManagementGeneralViewModel.PreviousWeekAverageOrderAmount > 0
                ? 100 / KPIManagementGeneralViewModel.PreviousWeekAverageOrderAmount * KPIManagementGeneralViewModel.AverageOrderAmount : 0
            };

            // The decimal literal 100m keeps the quotient out of integer division. With 3 previous
            // orders and 2 now, 100m / 3 * 2 is about 66.67, whereas integer division would give
            // 33 * 2 = 66.
            NumberOfOrdersGaugeOptions = new GaugeOptions
            {
                StaticZones = staticZones,
                MaxValue = 100,
                SetValue = KPIManagementGeneralViewModel.NumberOfOrders > 0 && KPIManagementGeneralViewModel.PreviousWeekNumberOfOrders > 0
                ? 100m / KPIManagementGeneralViewModel.PreviousWeekNumberOfOrders * KPIManagementGeneralViewModel.NumberOfOrders : 0
            };

            // Labor follows the same percentage rule and zero guard as revenue and average order
            // amount.
            LaborGaugeOptions = new GaugeOptions
            {
                StaticZones = staticZones,
                MaxValue = 100,
                SetValue = KPIManagementGeneralViewModel.Labor > 0 && KPIManagementGeneralViewModel.PreviousWeekLabor > 0
                ? 100 / KPIManagementGeneralViewModel.PreviousWeekLabor * KPIManagementGeneralViewModel.Labor : 0
            };
        }

        /// <summary>
        /// Maps a percentage to a color, and the cases are tried in order. So 40 gives Error and 80
        /// gives Warning, even though the next range also includes them. Values below 0 or above
        /// 100 return Color.Default, such as 125 from a figure above its comparison.
        /// </summary>
        protected Color SetPercentColor(decimal percent)
        {
            var color = Color.Default;
            switch (percent)
            {
                case <= 40 and >= 0:
                    color = Color.Error;
                    break;
                case >= 40 and <= 80:
                    color = Color.Warning;
                    break;
                case >= 80 and <= 100:
                    color = Color.Success;
                    break;
            }

            return color;
        }

        #endregion
    }
}
