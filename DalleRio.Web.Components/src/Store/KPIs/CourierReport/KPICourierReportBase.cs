using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.BunnyCDN.Enum;
using DalleRio.Application.Client.Components.GaugeComponents.Options;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Enums.KPIs;
using DalleRio.Web.Domain.Models.Views.KPIs.CourierReport;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Components.Store.KPIs.CourierReport
{
    /// <summary>
    /// Loads the couriers' report of the chosen time span and builds its two gauges: the share of
    /// orders delivered successfully, and the average delivery time against the store's target.
    /// </summary>
    public class KPICourierReportBase : MudComponentBase
    {
        [Inject]
        public IWebApiClientProvider WebApiClientProvider { get; set; }

        [Inject]
        public IStoreOrderSettings StoreOrderSettings { get; set; }

        [Parameter]
        public Guid OrganisationId { get; set; }

        [Parameter]
        public Guid StoreId { get; set; }

        [Parameter]
        public string[] GaugeOptionColors { get; set; }

        [Parameter]
        public string BunnyCdnPublicBaseUrl { get; set; }

        [Parameter]
        public bool IsLoggedAdmin { get; set; }

        [Parameter]
        public KPICourierReportTimeSpanTypes SelectedKPICourierReportTimeSpanType { get; set; }

        [Parameter]
        public DateTime? StartDate { get; set; }

        [Parameter]
        public DateTime? EndDate { get; set; }

        protected KPICourierReportViewModel KPICourierReportViewModel { get; set; } = new();

        /// <summary>
        /// The couriers, most delivered orders first.
        /// </summary>
        protected List<KPICourierViewModel> FilteredKPICouriers =>
            KPICourierReportViewModel.CourierViewModels.OrderByDescending(x => x.NumberOfDeliveredOrder).ToList();

        protected bool ShowDetails { get; set; }

        protected GaugeOptions DeliverySuccessRateGaugeOptions { get; set; } = new();

        protected GaugeOptions AverageDeliveryTimeGaugeOptions { get; set; } = new();

        /// <summary>
        /// Gold, silver and bronze for the first three couriers of the ranking.
        /// </summary>
        protected string GetMedalUrl(KPICourierViewModel courier) =>
            new BunnyCDNPublicPaths(BunnyCdnPublicBaseUrl).MedalIcons((MedalEnumTypes)FilteredKPICouriers.IndexOf(courier));

        protected override async Task OnParametersSetAsync()
        {
            try
            {
                IsLoading = true;
                var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
                var response = await webApiClient.Stores.Reports.GetKPICourierReportAsync(StoreId, (int)SelectedKPICourierReportTimeSpanType,
                    (StartDate ?? DateTime.Today).Ticks, (EndDate ?? DateTime.Today).Ticks);
                if (response.Success)
                {
                    KPICourierReportViewModel = response.Content;
                    SetGaugeOptions();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// The success rate runs over five equal zones from the first colour (worst) to the fifth
        /// (best). The delivery time is shown as a percentage of the store's target: up to 100 is
        /// on time (fifth colour), up to 120 late (third colour), beyond that too late (first colour).
        /// </summary>
        protected void SetGaugeOptions()
        {
            DeliverySuccessRateGaugeOptions = new GaugeOptions
            {
                StaticZones = Enumerable.Range(0, 5).Select(i => new StaticZone { StrokeStyle = GaugeOptionColors[i], Min = i * 20, Max = (i + 1) * 20 }).ToList(),
                MaxValue = 100,
                SetValue = KPICourierReportViewModel.DeliverySuccessRate
            };

            decimal averageDeliveryTimeRate = KPICourierReportViewModel.AverageDeliveryTimeRate(StoreOrderSettings.AverageDeliveryTime);
            decimal maxValue = Math.Max(150, averageDeliveryTimeRate);
            AverageDeliveryTimeGaugeOptions = new GaugeOptions
            {
                StaticZones = new List<StaticZone>
                {
                    new() { StrokeStyle = GaugeOptionColors[4], Min = 0, Max = 100 },
                    new() { StrokeStyle = GaugeOptionColors[2], Min = 100, Max = 120 },
                    new() { StrokeStyle = GaugeOptionColors[0], Min = 120, Max = maxValue }
                },
                MaxValue = maxValue,
                SetValue = averageDeliveryTimeRate
            };
        }
    }
}
