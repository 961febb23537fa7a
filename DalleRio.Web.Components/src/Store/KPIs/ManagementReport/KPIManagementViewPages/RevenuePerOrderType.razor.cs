/*
 * Fetches a store's revenue-per-order-type KPI report once and keeps the rows for the component's
 * markup. OnInitializedAsync gets an API client for the organisation, and OnAfterRender starts the
 * fetch once that client exists. The fetch method shows the loading state, requests the report for
 * the selected comparison type, stores the rows on success and reports any failure. It then clears
 * the loading state on every path.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Enums.KPIs;
using DalleRio.Web.Domain.Models.Views.KPIs.ManagementReport;
using Microsoft.AspNetCore.Components;
using System.Globalization;

namespace DalleRio.Web.Components.Store.KPIs.ManagementReport.KPIManagementViewPages
{
    public class RevenuePerOrderTypeBase : MudComponentBase
    {
        /// <summary>
        /// Empty until a successful response replaces it, so the markup can always enumerate it.
        /// </summary>
        public IEnumerable<KPIRevenuePerOrderTypeViewModel> KPIRevenuePerOrderTypes { get; set; } = new List<KPIRevenuePerOrderTypeViewModel>();

        [Inject] public IWebApiClientProvider WebApiClientProvider { get; set; } = null!;
        [Parameter] public Guid StoreId { get; set; }
        [Parameter] public Guid OrganisationId { get; set; }
        [Parameter] public CultureInfo StoreCultureInfo { get; set; } = null!;
        [Parameter] public KPIManagementCompareDataWithTypes SelectedKPIManagementCompareDataWithType { get; set; }
        protected IWebApiClient WebApiClient { get; set; } = null!;
        private bool _reportLoadStarted;

        /// <summary>
        /// Initialize parameter loading.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // A render can run before this await finishes, while WebApiClient is still null;
            // OnAfterRender waits for a later render in that case.
            WebApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
        }

        /// <summary>
        /// When the view was rendered.
        /// </summary>
        /// <param name="firstRender"><see cref="bool"/> first render.</param>
        protected override void OnAfterRender(bool firstRender)
        {
            // Loading starts only once, after the first render where the client is assigned, so
            // later parameter changes do not trigger a new fetch.
            if (!_reportLoadStarted && !WebApiClient.IsNull())
            {
                // Flipped before the call, so the renders the load triggers through
                // StateHasChangedAsync do not start a second request.
                _reportLoadStarted = true;
                try
                {
                    if (WebApiClient.IsNull())
                        throw new ArgumentNullException(nameof(WebApiClient));

                    // Fire-and-forget async void call; its own try/catch handles failures that
                    // occur after this method has returned.
                    GetKPIManagementRevenuePerOrderTypeReportAsync();
                }
                catch (ArgumentNullException ex) { ErrorHandler.ProcessError(ex); }
                catch (Exception ex) { ErrorHandler.ProcessError(ex); }
            }
        }

        protected async void GetKPIManagementRevenuePerOrderTypeReportAsync()
        {
            try
            {
                IsLoading = true;
                await StateHasChangedAsync();

                // Only the store and the enum's integer value are sent here; no culture is passed,
                // unlike the per-hour report.
                var response = await WebApiClient.Stores.Reports.GetKPIManagementRevenuePerOrderTypeReportAsync(StoreId, (int)SelectedKPIManagementCompareDataWithType);
                if (response.Success)
                {
                    KPIRevenuePerOrderTypes = response.Content;
                }
                else
                    ErrorHandler.ProcessError(new InvalidOperationException("The revenue per order type report could not be loaded."));

                // Placed after both branches, so the loading flag is cleared whether or not the
                // response succeeded; on failure the earlier rows remain.
                IsLoading = false;
                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                IsLoading = false;
                ErrorHandler.ProcessError(ex);
                await StateHasChangedAsync();
            }
        }
    }
}
