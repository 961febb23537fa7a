/*
 * Lets a user pick a report type, a date range, a store and a menu, and then loads that report's
 * data. OnInitializedAsync fills the store and menu lists and picks the starting selections.
 * ReportsPage renders the filters and the chosen report component, and it captures that component
 * into a Ref field. GenerateReportAsync then hands the current filters to that captured component.
 */
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport;
using DalleRio.Web.Components.Store.Reports.FinancialReport;
using DalleRio.Web.Components.Store.Reports.OrderPaidByInvoiceReport;
using DalleRio.Web.Components.Store.Reports.PaymentsReport;
using DalleRio.Web.Components.Store.Reports.RevenuePerProductReport;
using DalleRio.Web.Components.Store.Reports.RevenuePerProviderReport;
using DalleRio.Web.Components.Store.Reports.RevenueReport;
using DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup;
using DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Menu;
using DalleRio.Web.Domain.Models.Resources.Provider;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Reports;

public partial class ReportsPageBase : FrontendPageComponentBase
{
	/// <summary>
	/// Localizer typed on ReportsPage. It supplies the "AllStores" and "AllMenus" labels here and
	/// every label in ReportsPage.
	/// </summary>
	[Inject] protected IStringLocalizer<ReportsPage> L { get; set; }
	/// <summary>
	/// Runs all its steps synchronously and returns a completed task. The lists are loaded before
	/// the selections are chosen, because each choice depends on the count of its list.
	/// </summary>
	protected override Task OnInitializedAsync()
	{
		// Holds every ReportTypes value in declaration order. These are the options of the report
		// selector.
		ReportTypesList = Enum.GetValues(typeof(ReportTypes)).Cast<ReportTypes>().ToList();

		ReportType = ReportTypes.FinancialReport;

		Stores = StoreClient.GetListAsync();

		// With two or more stores, the starting selection is a new entry named by "AllStores" that
		// is not in Stores. With one store, that store is selected. Calling First on an empty list
		// throws InvalidOperationException.
		if (Stores.Count > 1)
		{
			SelectedStore = new()
			{
				Name = L["AllStores"],
				Id = Guid.Empty
			};
		}
		else
		{
			SelectedStore = Stores.First();
		}

		Menus = MenuClient.GetListAsync();

		// The threshold for menus is more than two, so with one or two menus the first one is
		// selected.
		if (Menus.Count > 2)
		{
			SelectedMenu = new()
			{
				Name = L["AllMenus"],
				Id = Guid.Empty
			};
		}
		else
		{
			SelectedMenu = Menus.First()!;
		}

		// Looks up the local time zone by its id. The result is passed only to the
		// RevenuePerProduct and EmployeeWorkedHours reports.
		TimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(TimeZoneInfo.Local.Id);

		// Reloads Menus when the client raises OnItemsChanged. SelectedMenu is left as it is.
		MenuClient.OnItemsChanged += () => Menus = MenuClient.GetListAsync();

		// Reads the organisation id from local storage, and reads it again whenever
		// OrganisationChanged fires. It is passed to every report component.
		OrganisationId = LocalStorage.GetItem<Guid>("ORGANISATIONID");
		Helper.State.OnOrganisationChanged += () => OrganisationId = LocalStorage.GetItem<Guid>("ORGANISATIONID");

		return Task.CompletedTask;
	}

	/// <summary>
	/// Forwards the date range and the selected store and menu ids to the captured component for
	/// the current ReportType. The Ref fields are assigned by the reference captures in
	/// ReportsPage.BuildReport, so the report must have been rendered first.
	/// </summary>
	protected async Task GenerateReportAsync()
	{
		switch (ReportType)
		{
			case ReportTypes.FinancialReport:
				await RefFinancial.LoadTableDataAsync(StartDate, EndDate, SelectedStore.Id, SelectedMenu.Id);
				break;
			case ReportTypes.PaymentsReport:
				await RefPayments.LoadTableDataAsync(StartDate, EndDate, SelectedStore.Id, SelectedMenu.Id);
				break;
			case ReportTypes.SalesReport:
				await RefPerWeekday.LoadTableDataAsync(StartDate, EndDate, SelectedStore.Id, SelectedMenu.Id);
				break;
			case ReportTypes.PerHour:
				await RefPerHour.LoadTableDataAsync(StartDate, EndDate, SelectedStore.Id, SelectedMenu.Id);
				break;
			case ReportTypes.PerProductGroup:
				await RefPerProductGroup.LoadTableDataAsync(StartDate, EndDate, SelectedStore.Id, SelectedMenu.Id);
				break;
			case ReportTypes.RevenuePerProviderReport:
				await RefRevenuePerProvider.LoadTableDataAsync(StartDate, EndDate, SelectedStore.Id, SelectedMenu.Id);
				break;
			case ReportTypes.RevenuePerZipcode:
				await RefPerZipcode.LoadTableDataAsync(StartDate, EndDate, SelectedStore.Id, SelectedMenu.Id);
				break;
			case ReportTypes.RevenuePerProduct:
				await RefRevenuePerProduct.LoadTableDataAsync(StartDate, EndDate, SelectedStore.Id, SelectedMenu.Id);
				break;
			case ReportTypes.EmployeeWorkedHours:
				await RefEmployeeWorkedHour.LoadTableDataAsync(StartDate, EndDate, SelectedStore.Id, SelectedMenu.Id);
				break;
			case ReportTypes.TaxRevenueOverviewReport:
				await RefTaxRevenueOverview.LoadTableDataAsync(StartDate, EndDate, SelectedStore.Id, SelectedMenu.Id);
				break;
			case ReportTypes.OrderPaidByInvoice:
				await RefOrderPaidByInvoice.LoadTableDataAsync(StartDate, EndDate, SelectedStore.Id, SelectedMenu.Id);
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
}
