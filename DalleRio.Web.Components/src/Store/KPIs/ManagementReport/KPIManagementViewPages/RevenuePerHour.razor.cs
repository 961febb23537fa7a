/*
 * Fetches a store's revenue-per-hour KPI report once and holds the rows for the component's
 * markup. OnInitializedAsync first gets an API client for the organisation. OnAfterRender starts
 * the fetch once that client is set. The fetch method turns the loading flag on, requests the
 * report with the comparison type and the store culture's LCID, keeps the rows on success and
 * sends any failure to the error handler.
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
    public class RevenuePerHourBase : MudComponentBase
    {
        /// <summary>
        /// Starts as an empty list so the markup can enumerate it before any data arrives; it is
        /// replaced only when a response succeeds.
        /// </summary>
        public IEnumerable<KPIRevenuePerHourViewModel> KPIRevenuePerHours { get; set; } = new List<KPIRevenuePerHourViewModel>();

        [Inject] public IWebApiClientProvider WebApiClientProvider { get; set; } = null!;
        [Parameter] public Guid StoreId { get; set; }
        [Parameter] public Guid OrganisationId { get; set; }
        [Parameter] public CultureInfo StoreCultureInfo { get; set; } = null!;
        [Parameter] public KPIManagementCompareDataWithTypes SelectedKPIManagementCompareDataWithType { get; set; }
        protected IWebApiClient WebApiClient { get; set; } = null!;
        private bool reportRequested;

        /// <summary>
        /// Initialize parameter loading.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // WebApiClient stays null until this await completes, and a render can happen in
            // between, which is why OnAfterRender checks for it.
            WebApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
        }

        /// <summary>
        /// When the view was rendered.
        /// </summary>
        /// <param name="firstRender"><see cref="bool"/> first render.</param>
        protected override void OnAfterRender(bool firstRender)
        {
            // Loading starts only once, after the first render at which the client is available,
            // so parameter changes later do not refetch.
            if (!reportRequested && !WebApiClient.IsNull())
            {
                // Set before the fetch starts, so the re-renders that StateHasChangedAsync causes
                // while loading skip this block.
                reportRequested = true;
                try
                {
                    if (WebApiClient.IsNull())
                        throw new ArgumentNullException(nameof(WebApiClient));

                    // Not awaited: the method is async void, so OnAfterRender returns at once and
                    // load errors are handled by that method's own catch.
                    GetKPIManagementRevenuePerHourReportAsync();
                }
                catch (ArgumentNullException ex) { ErrorHandler.ProcessError(ex); }
                catch (Exception ex) { ErrorHandler.ProcessError(ex); }
            }
        }

        protected async void GetKPIManagementRevenuePerHourReportAsync()
        {
            try
            {
                IsLoading = true;
                await StateHasChangedAsync();

                // The enum goes to the API as its integer value. StoreCultureInfo must be set
                // because its LCID is read here; a null culture throws and is handled by the catch
                // below.
                var response = await WebApiClient.Stores.Reports.GetKPIManagementRevenuePerHourReportAsync(StoreId, (int)SelectedKPIManagementCompareDataWithType, StoreCultureInfo.LCID);
                if (response.Success)
                {
                    KPIRevenuePerHours = response.Content;
                    IsLoading = false;
                    await StateHasChangedAsync();
                }
                else
                {
                    // The rows already held stay as they were, and the loading state is cleared
                    // before the error is reported.
                    IsLoading = false;
                    await StateHasChangedAsync();
                    ErrorHandler.ProcessError(new InvalidOperationException("The revenue per hour report could not be loaded."));
                }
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
