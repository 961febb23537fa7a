/*
 * Backs a store reports page: it loads the organisation's stores and the chosen store's menus,
 * keeps the date range, menu and report type the user picks, and hands them to the matching report
 * component. OnInitializedAsync sets default dates and the menu before the first render. The first
 * OnAfterRenderAsync then loads stores, picks the store from the StoreId parameter and loads its
 * menus, in that order. GenerateReportAsync makes the end date inclusive and calls exactly one
 * report component, chosen by ReportType.
 */
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport;
using DalleRio.Web.Components.Store.Reports.FinancialReport;
using DalleRio.Web.Components.Store.Reports.OrderPaidByInvoiceReport;
using DalleRio.Web.Components.Store.Reports.PaymentsReport;
using DalleRio.Web.Components.Store.Reports.RevenuePerProductReport;
using DalleRio.Web.Components.Store.Reports.RevenuePerProviderReport;
using DalleRio.Web.Components.Store.Reports.RevenueReport;
using DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Menu;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Components.Store.Reports
{
    using Store = DalleRio.Web.Domain.Models.Resources.Store;

    public class ReportsPageBase : MudComponentBase
    {
        [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; }

        [Parameter] public Guid StoreId { get; set; }

        [Parameter] public Guid OrganisationId { get; set; }

        [Parameter] public TimeZoneInfo TimeZoneInfo { get; set; }

        [Parameter]
        public EventCallback<ExternalOrderListViewModel> RowClick { get; set; }

        [Parameter]
        public CultureInfo StoreCultureInfo { get; set; } = CultureInfo.CurrentCulture;

        /// <summary>
        /// Holds every ReportTypes value in the enum's declaration order.
        /// </summary>
        protected readonly List<ReportTypes> ReportTypesList =
            Enum.GetValues(typeof(ReportTypes)).Cast<ReportTypes>().ToList();

        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsFutureOrder { get; set; }

        public ReportTypes ReportType { get; set; }

        protected List<Store> Stores { get; set; } = new();
        protected List<Menu> Menus { get; set; } = new();

        /// <summary>
        /// Each report component reference starts as a new instance rather than null.
        /// </summary>
        protected FinancialBase RefFinancial { get; set; } = new();
        protected PaymentsBase RefPayments { get; set; } = new();
        protected PerWeekdayBase RefPerWeekday { get; set; } = new();
        protected PerHourBase RefPerHour { get; set; } = new();
        protected DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.PerProductGroupBase RefPerProductGroup { get; set; } = new();
        protected PerZipcodeBase RefPerZipcode { get; set; } = new();
        protected Store SelectedStore { get; set; } = new();
        protected DalleRio.Web.Components.Store.Reports.RevenuePerProviderReport.RevenuePerProvider RefRevenuePerProvider { get; set; } = new();
        /// <summary>
        /// Only the zipcode report reads this value.
        /// </summary>
        protected string SelectedZipcode = string.Empty;
        protected RevenuePerProduct RefRevenuePerProduct { get; set; } = new();
        protected EmployeeWorkedHoursBase RefEmployeeWorkedHour { get; set; } = new();
        protected TaxRevenueOverviewBase RefTaxRevenueOverview { get; set; } = new();
        protected OrderPaidByInvoiceBase RefOrderPaidByInvoice { get; set; } = new();
        /// <summary>
        /// This placeholder menu is the default selection, and GetStoreMenuListAsync appends it to
        /// the loaded menus so it can be chosen again.
        /// </summary>
        private readonly Menu _allMenu = new() { Id = Guid.Empty, Name = "All Menu" };
        protected Menu SelectedMenu { get; set; }
        protected override async Task OnInitializedAsync()
        {
            // Both dates default to the current UTC date with the time part zeroed, so the range
            // starts as a single day.
            StartDate = DateTime.UtcNow.Date;
            EndDate = DateTime.UtcNow.Date;
            SelectedMenu = _allMenu;
            await base.StateHasChangedAsync();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // The loads run only once; the store list must be in place before
            // SetSelectedStoreAsync, which looks the store up in Stores.
            if (firstRender)
            {
                await this.GetStoreListAsync();
                await this.SetSelectedStoreAsync(this.StoreId);
                await this.GetStoreMenuListAsync();
                await base.StateHasChangedAsync();
            }
        }

        private async Task GetStoreMenuListAsync()
        {
            // Exceptions here are not caught and go up to OnAfterRenderAsync, unlike in
            // GetStoreListAsync.
            var result = await  (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Menus.GetListFromStoreIdAsync(this.StoreId);
            if(result.Success)
            {
                Menus = result.Content.ToList();
                // The placeholder is added only when the call succeeds; on failure Menus keeps its
                // previous contents.
                Menus.Add(_allMenu);
            }
            await base.StateHasChangedAsync();
        }

        private async Task SetSelectedStoreAsync(object e)
        {
            // Any value whose text does not parse as a Guid becomes Guid.Empty, and the check
            // below then leaves the current selection unchanged.
            var storeId = Guid.TryParse(e?.ToString(), out var id) ? id : Guid.Empty;
            if (storeId != Guid.Empty)
            {
                this.StoreId = storeId;
                // First throws if no loaded store has this id, so Stores must already hold it.
                SelectedStore = this.Stores.First(x => x.Id == storeId);

                await base.StateHasChangedAsync();
            }
        }

        protected async Task GenerateReportAsync()
        {
            var endDate = EndDate;
            // Extends the end date to the last millisecond of that day, so a date at midnight
            // becomes 23:59:59.999 of the same day and the whole day is included; a null end date
            // passes through as null.
            if (EndDate != null)
                endDate = ((DateTime)EndDate).AddDays(1).AddMilliseconds(-1);

            // Only the component for the current ReportType is called; each one gets the selected
            // store id, the start date and the adjusted end date.
            switch (ReportType)
            {
                case ReportTypes.TotalOverview:
                    await RefFinancial.InitializeAsync(SelectedStore.Id, StartDate, endDate, SelectedMenu.Id);
                    break;
                case ReportTypes.PaymentsOverview:
                    await RefPayments.InitializeAsync(SelectedStore.Id, StartDate, endDate, SelectedMenu.Id);
                    break;
                case ReportTypes.RevenuePerWeekday:
                    await RefPerWeekday.InitializeAsync(SelectedStore.Id, StartDate, endDate, SelectedMenu.Id);
                    break;
                case ReportTypes.RevenuePerHour:
                    await RefPerHour.InitializeAsync(SelectedStore.Id, StartDate, endDate, SelectedMenu.Id);
                    break;
                case ReportTypes.RevenuePerProductGroup:
                    await RefPerProductGroup.InitializeAsync(SelectedStore.Id, StartDate, endDate, SelectedMenu.Id);
                    break;
                case ReportTypes.RevenuePerProvider:
                    // The provider report is started through GetProviderDataAsync rather than
                    // InitializeAsync.
                    await RefRevenuePerProvider.GetProviderDataAsync(SelectedStore.Id, StartDate, endDate, SelectedMenu.Id);
                    break;
                case ReportTypes.RevenuePerZipcode:
                    await RefPerZipcode.InitializeAsync(SelectedStore.Id, StartDate, endDate, SelectedMenu.Id, SelectedZipcode);
                    break;
                case  ReportTypes.RevenuePerProduct:
                    // Only the per-product report also gets the IsFutureOrder flag.
                    await RefRevenuePerProduct.InitializeAsync(SelectedStore.Id, StartDate, endDate, SelectedMenu.Id, this.IsFutureOrder);
                    break;
                case ReportTypes.EmployeeWorkedHours:
                    // This report and the invoice report get no menu id, so the menu choice does
                    // not affect them.
                    await RefEmployeeWorkedHour.InitializeAsync(SelectedStore.Id, StartDate, endDate);
                    break;
                case ReportTypes.TaxRevenueOverview:
                    await RefTaxRevenueOverview.InitializeAsync(SelectedStore.Id, StartDate, endDate, SelectedMenu.Id);
                    break;
                case ReportTypes.OrderPaidByInvoice:
                    await RefOrderPaidByInvoice.InitializeAsync(SelectedStore.Id, StartDate, endDate);
                    break;
                default:
                    // Any ReportType without a case above throws here.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Получение из api списка магазинов
        /// </summary>
        private async Task GetStoreListAsync()
        {
            try
            {
                var result = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.GetAsync();

                // A failed result leaves Stores as it was, empty on the first load.
                if (result.Success)
                {
                    Stores = result.Content.ToList();
                }

                await base.StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                // The exception goes to the inherited ErrorHandler and is not rethrown, so
                // OnAfterRenderAsync carries on to the store selection.
                base.ErrorHandler.ProcessError(ex);
            }
        }
    }
}
