/*
 * Builds the reports page by hand with RenderTreeBuilder. A MudPaper holds a grid of filter fields
 * with a Generate button, followed by the component for the current ReportType. Each filter's
 * ValueChanged callback writes straight into the base-class state. Because each callback is
 * created with this page as receiver, Blazor re-renders the page after a change, so the
 * conditional fields and the report component follow the selection. The Generate button calls
 * GenerateReportAsync. That method relies on the component reference that BuildReport captures for
 * the report now shown.
 */
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using MenuModel = DalleRio.Web.Domain.Models.Resources.Menu.Menu;
using StoreModel = DalleRio.Web.Domain.Models.Resources.Store;

namespace DalleRio.Web.Components.Store.Reports;

public class ReportsPage : ReportsPageBase
{
	/// <summary>
	/// The filter grid and the report share the paper's child content, with the report placed after
	/// the grid. The height is the MudBlazor content-height variable minus 24px.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<MudPaper>(0);
		builder.AddAttribute(1, "Class", "pa-5");
		builder.AddAttribute(2, "Width", "100%");
		builder.AddAttribute(3, "Height", "calc(var(--mud-content-height) - 24px)");
		builder.AddAttribute(4, "ChildContent", (RenderFragment)(paper =>
		{
			paper.OpenComponent<MudGrid>(5);
			paper.AddAttribute(6, "ChildContent", (RenderFragment)BuildFilterBar);
			paper.CloseComponent();
			BuildReport(paper);
		}));
		builder.CloseComponent();
	}

	/// <summary>
	/// Writes three attributes using sequence, sequence + 1 and sequence + 2, so callers must skip
	/// those numbers. For example, 8, 9 and 10 are used here and ChildContent follows at 11. md
	/// sets the width out of the 12-column grid, while sm and xs use all 12 columns, so items stack
	/// on small screens.
	/// </summary>
	private static void AddItemSize(RenderTreeBuilder builder, int sequence, int md)
	{
		builder.AddAttribute(sequence, "md", md);
		builder.AddAttribute(sequence + 1, "sm", 12);
		builder.AddAttribute(sequence + 2, "xs", 12);
	}

	/// <summary>
	/// Splits one row into 10 columns for the nested grid of filter fields and 2 columns for the
	/// Generate button, which adds up to 12 at md. Sequence literals are fixed and must stay
	/// stable, because Blazor's diffing matches frames by them.
	/// </summary>
	private void BuildFilterBar(RenderTreeBuilder builder)
	{
		builder.OpenComponent<MudItem>(7);
		AddItemSize(builder, 8, 10);
		builder.AddAttribute(11, "ChildContent", (RenderFragment)(item =>
		{
			item.OpenComponent<MudGrid>(12);
			item.AddAttribute(13, "Justify", Justify.FlexStart);
			item.AddAttribute(14, "ChildContent", (RenderFragment)BuildFilterFields);
			item.CloseComponent();
		}));
		builder.CloseComponent();

		builder.OpenComponent<MudItem>(121);
		AddItemSize(builder, 122, 2);
		builder.AddAttribute(125, "ChildContent", (RenderFragment)(item =>
		{
			item.OpenComponent<OneClickButton>(126);
			item.AddAttribute(127, "Color", Color.Primary);
			item.AddAttribute(128, "Class", "mt-1 pt-3 pb-3 pr-10 pl-10");
			item.AddAttribute(129, "Variant", Variant.Filled);
			item.AddAttribute(130, "Size", Size.Large);
			// The callback targets this page, so the page re-renders once GenerateReportAsync
			// completes.
			item.AddAttribute(131, "OnClick", EventCallback.Factory.Create(this, GenerateReportAsync));
			item.AddAttribute(132, "ChildContent", (RenderFragment)(button => button.AddContent(133, L["Generate"].Value)));
			item.CloseComponent();
		}));
		builder.CloseComponent();
	}

	/// <summary>
	/// At md the first row is report 6, start 3 and end 3, which fills 12 columns. The store,
	/// zipcode and menu selectors are 6 wide each and appear only under their conditions.
	/// </summary>
	private void BuildFilterFields(RenderTreeBuilder builder)
	{
		builder.OpenComponent<MudItem>(15);
		AddItemSize(builder, 16, 6);
		builder.AddAttribute(19, "ChildContent", (RenderFragment)(item =>
		{
			item.OpenComponent<MudSelect<ReportTypes>>(20);
			item.AddAttribute(21, "Variant", Variant.Outlined);
			item.AddAttribute(22, "Label", L["SelectReport"].Value);
			item.AddAttribute(23, "Value", ReportType);
			// Only assigns ReportType. The re-render that follows swaps the report component in
			// BuildReport and shows or hides the zipcode and future-order fields. No data is
			// loaded until Generate is clicked.
			item.AddAttribute(24, "ValueChanged", EventCallback.Factory.Create<ReportTypes>(this, value => ReportType = value));
			item.AddAttribute(25, "ChildContent", (RenderFragment)(select =>
			{
				// Each pass reuses sequence numbers 26–29, as Blazor expects inside loops. The
				// options carry no key, so they are matched by position.
				foreach (var reportType in ReportTypesList)
				{
					select.OpenComponent<MudSelectItem<ReportTypes>>(26);
					select.AddAttribute(27, "Value", reportType);
					// Each option's label is looked up under the key returned by
					// GetFullyQualifiedName for that value.
					select.AddAttribute(28, "ChildContent", (RenderFragment)(option => option.AddContent(29, L[reportType.GetFullyQualifiedName()].Value)));
					select.CloseComponent();
				}
			}));
			item.CloseComponent();
		}));
		builder.CloseComponent();

		builder.OpenComponent<MudItem>(31);
		AddItemSize(builder, 32, 3);
		builder.AddAttribute(35, "ChildContent", (RenderFragment)(item =>
		{
			item.OpenComponent<MudDatePicker>(36);
			item.AddAttribute(37, "Variant", Variant.Outlined);
			item.AddAttribute(38, "Label", L["StartDate"].Value);
			// Shows dates in the store culture's short date pattern, for example "M/d/yyyy" for
			// en-US.
			item.AddAttribute(39, "DateFormat", StoreCultureInfo.DateTimeFormat.ShortDatePattern);
			item.AddAttribute(40, "Date", StartDate);
			// The value is nullable, so clearing the picker sets StartDate to null.
			// GenerateReportAsync passes StartDate on unchanged.
			item.AddAttribute(41, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => StartDate = value));
			item.CloseComponent();
		}));
		builder.CloseComponent();

		builder.OpenComponent<MudItem>(43);
		AddItemSize(builder, 44, 3);
		builder.AddAttribute(47, "ChildContent", (RenderFragment)(item =>
		{
			item.OpenComponent<MudDatePicker>(48);
			item.AddAttribute(49, "Variant", Variant.Outlined);
			item.AddAttribute(50, "Label", L["EndDate"].Value);
			item.AddAttribute(51, "DateFormat", StoreCultureInfo.DateTimeFormat.ShortDatePattern);
			item.AddAttribute(52, "Date", EndDate);
			item.AddAttribute(53, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => EndDate = value));
			item.CloseComponent();
		}));
		builder.CloseComponent();

		// Uses the same condition as OnInitializedAsync. With a single store, that store stays
		// selected and no selector is drawn.
		if (Stores.Count > 1)
		{
			builder.OpenComponent<MudItem>(54);
			AddItemSize(builder, 55, 6);
			builder.AddAttribute(58, "ChildContent", (RenderFragment)(item =>
			{
				item.OpenComponent<MudSelect<StoreModel>>(59);
				item.AddAttribute(60, "Variant", Variant.Outlined);
				item.AddAttribute(61, "Label", L["SelectStore"].Value);
				item.AddAttribute(62, "Value", SelectedStore);
				item.AddAttribute(63, "ValueChanged", EventCallback.Factory.Create<StoreModel>(this, value => SelectedStore = value));
				item.AddAttribute(64, "ChildContent", (RenderFragment)(select =>
				{
					foreach (var store in Stores)
					{
						select.OpenComponent<MudSelectItem<StoreModel>>(65);
						select.AddAttribute(66, "Value", store);
						select.AddAttribute(67, "ChildContent", (RenderFragment)(option => option.AddContent(68, store.Name)));
						select.CloseComponent();
					}
				}));
				item.CloseComponent();
			}));
			builder.CloseComponent();
		}

		// Shown only for RevenuePerZipcode. It offers 3 to 6 as string values, and each option's
		// label key ends with the number: for 4, the key ends in "MudSelectItem4".
		if (ReportType == ReportTypes.RevenuePerZipcode)
		{
			builder.OpenComponent<MudItem>(69);
			AddItemSize(builder, 70, 6);
			builder.AddAttribute(73, "ChildContent", (RenderFragment)(item =>
			{
				item.OpenComponent<MudSelect<string>>(74);
				item.AddAttribute(75, "Variant", Variant.Outlined);
				item.AddAttribute(76, "Label", L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.SelectNumberofPositionsZipcode"].Value);
				item.AddAttribute(77, "Class", "mb-1");
				item.AddAttribute(78, "Value", SelectedZipcode);
				item.AddAttribute(79, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SelectedZipcode = value));
				item.AddAttribute(80, "ChildContent", (RenderFragment)(select =>
				{
					foreach (var positions in new[] { 3, 4, 5, 6 })
					{
						select.OpenComponent<MudSelectItem<string>>(81);
						select.AddAttribute(82, "Value", positions.ToString());
						select.AddAttribute(83, "ChildContent", (RenderFragment)(option => option.AddContent(84, L[$"DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.MudSelectItem{positions}"].Value)));
						select.CloseComponent();
					}
				}));
				item.CloseComponent();
			}));
			builder.CloseComponent();
		}

		// Shown only for RevenuePerProduct. It is added straight to the grid without a MudItem, so
		// AddItemSize gives it no width.
		if (ReportType == ReportTypes.RevenuePerProduct)
		{
			builder.OpenComponent<MudCheckBox<bool>>(100);
			builder.AddAttribute(101, "Value", IsFutureOrder);
			builder.AddAttribute(102, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => IsFutureOrder = value));
			builder.AddAttribute(103, "ChildContent", (RenderFragment)(checkBox => checkBox.AddContent(104, L["DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.IsFutureProduct"].Value)));
			builder.CloseComponent();
		}

		// Uses the same more-than-two threshold as OnInitializedAsync, so with one or two menus
		// the first menu stays selected and no selector is drawn.
		if (Menus.Count > 2)
		{
			builder.OpenComponent<MudItem>(105);
			AddItemSize(builder, 106, 6);
			builder.AddAttribute(109, "ChildContent", (RenderFragment)(item =>
			{
				item.OpenComponent<MudSelect<MenuModel>>(110);
				item.AddAttribute(111, "Variant", Variant.Outlined);
				item.AddAttribute(112, "Label", L["SelectMenu"].Value);
				item.AddAttribute(113, "Value", SelectedMenu);
				item.AddAttribute(114, "ValueChanged", EventCallback.Factory.Create<MenuModel>(this, value => SelectedMenu = value));
				item.AddAttribute(115, "ChildContent", (RenderFragment)(select =>
				{
					foreach (var menu in Menus)
					{
						select.OpenComponent<MudSelectItem<MenuModel>>(116);
						select.AddAttribute(117, "Value", menu);
						select.AddAttribute(118, "ChildContent", (RenderFragment)(option => option.AddContent(119, menu.Name)));
						select.CloseComponent();
					}
				}));
				item.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}

	/// <summary>
	/// filterRowCount is 2 when the store selector or the menu selector is shown, otherwise 1.
	/// storeFilterRowCount looks only at stores. For example, 1 store and 3 menus give 2 and 1,
	/// while 3 stores and 2 menus give 2 and 2. Each case renders one component and returns.
	/// </summary>
	private void BuildReport(RenderTreeBuilder builder)
	{
		var filterRowCount = Stores.Count > 1 || Menus.Count > 2 ? 2 : 1;
		var storeFilterRowCount = Stores.Count > 1 ? 2 : 1;

		switch (ReportType)
		{
			case ReportTypes.TotalOverview:
				builder.OpenComponent<FinancialReport.Financial>(134);
				builder.AddAttribute(135, "StoreId", SelectedStore.Id);
				builder.AddAttribute(136, "OrganisationId", OrganisationId);
				builder.AddAttribute(137, "StoreName", SelectedStore.Name);
				builder.AddAttribute(138, "MenuName", SelectedMenu.Name);
				builder.AddAttribute(139, "StoreCultureInfo", StoreCultureInfo);
				// Only the Financial and Payments components receive a RowClick. Each forwards the
				// clicked row to this page's own RowClick callback.
				builder.AddAttribute(140, "RowClick", EventCallback.Factory.Create<ExternalOrderListViewModel>(this, args => RowClick.InvokeAsync(args)));
				builder.AddAttribute(141, "FilterRowCount", filterRowCount);
				// Keeps the rendered instance in RefFinancial so that GenerateReportAsync can call
				// its LoadTableDataAsync.
				builder.AddComponentReferenceCapture(142, component => RefFinancial = (FinancialReport.Financial)component);
				builder.CloseComponent();
				return;
			case ReportTypes.PaymentsOverview:
				builder.OpenComponent<PaymentsReport.Payments>(143);
				builder.AddAttribute(144, "StoreId", SelectedStore.Id);
				builder.AddAttribute(145, "OrganisationId", OrganisationId);
				builder.AddAttribute(146, "StoreName", SelectedStore.Name);
				builder.AddAttribute(147, "MenuName", SelectedMenu.Name);
				builder.AddAttribute(148, "StoreCultureInfo", StoreCultureInfo);
				builder.AddAttribute(149, "RowClick", EventCallback.Factory.Create<ExternalOrderListViewModel>(this, args => RowClick.InvokeAsync(args)));
				builder.AddAttribute(150, "FilterRowCount", filterRowCount);
				builder.AddComponentReferenceCapture(151, component => RefPayments = (PaymentsReport.Payments)component);
				builder.CloseComponent();
				return;
			case ReportTypes.RevenuePerWeekday:
				builder.OpenComponent<RevenueReport.PerWeekday>(152);
				builder.AddAttribute(153, "StoreId", SelectedStore.Id);
				builder.AddAttribute(154, "OrganisationId", OrganisationId);
				builder.AddAttribute(155, "StoreName", SelectedStore.Name);
				builder.AddAttribute(156, "MenuName", SelectedMenu.Name);
				builder.AddAttribute(157, "StoreCultureInfo", StoreCultureInfo);
				builder.AddAttribute(158, "FilterRowCount", filterRowCount);
				builder.AddComponentReferenceCapture(159, component => RefPerWeekday = (RevenueReport.PerWeekday)component);
				builder.CloseComponent();
				return;
			case ReportTypes.RevenuePerHour:
				builder.OpenComponent<RevenueReport.PerHour>(160);
				builder.AddAttribute(161, "StoreId", SelectedStore.Id);
				builder.AddAttribute(162, "OrganisationId", OrganisationId);
				builder.AddAttribute(163, "StoreName", SelectedStore.Name);
				builder.AddAttribute(164, "MenuName", SelectedMenu.Name);
				builder.AddAttribute(165, "StoreCultureInfo", StoreCultureInfo);
				builder.AddAttribute(166, "FilterRowCount", filterRowCount);
				builder.AddComponentReferenceCapture(167, component => RefPerHour = (RevenueReport.PerHour)component);
				builder.CloseComponent();
				return;
			case ReportTypes.RevenuePerProductGroup:
				builder.OpenComponent<RevenueReport.ProductGroup.PerProductGroup>(168);
				builder.AddAttribute(169, "StoreId", SelectedStore.Id);
				builder.AddAttribute(170, "OrganisationId", OrganisationId);
				builder.AddAttribute(171, "StoreName", SelectedStore.Name);
				builder.AddAttribute(172, "MenuName", SelectedMenu.Name);
				builder.AddAttribute(173, "StoreCultureInfo", StoreCultureInfo);
				builder.AddAttribute(174, "FilterRowCount", filterRowCount);
				builder.AddComponentReferenceCapture(175, component => RefPerProductGroup = (RevenueReport.ProductGroup.PerProductGroup)component);
				builder.CloseComponent();
				return;
			case ReportTypes.RevenuePerProvider:
				builder.OpenComponent<RevenuePerProviderReport.RevenuePerProvider>(176);
				builder.AddAttribute(177, "StoreId", SelectedStore.Id);
				builder.AddAttribute(178, "OrganisationId", OrganisationId);
				builder.AddAttribute(179, "StoreName", SelectedStore.Name);
				builder.AddAttribute(180, "MenuName", SelectedMenu.Name);
				builder.AddAttribute(181, "StoreCultureInfo", StoreCultureInfo);
				builder.AddAttribute(182, "FilterRowCount", filterRowCount);
				builder.AddComponentReferenceCapture(183, component => RefRevenuePerProvider = (RevenuePerProviderReport.RevenuePerProvider)component);
				builder.CloseComponent();
				return;
			case ReportTypes.RevenuePerZipcode:
				builder.OpenComponent<RevenueReport.PerZipcode>(184);
				builder.AddAttribute(185, "StoreId", SelectedStore.Id);
				builder.AddAttribute(186, "OrganisationId", OrganisationId);
				builder.AddAttribute(187, "StoreName", SelectedStore.Name);
				builder.AddAttribute(188, "MenuName", SelectedMenu.Name);
				builder.AddAttribute(189, "StoreCultureInfo", StoreCultureInfo);
				builder.AddAttribute(190, "FilterRowCount", filterRowCount);
				builder.AddComponentReferenceCapture(191, component => RefPerZipcode = (RevenueReport.PerZipcode)component);
				builder.CloseComponent();
				return;
			case ReportTypes.RevenuePerProduct:
				builder.OpenComponent<RevenuePerProductReport.RevenuePerProduct>(192);
				builder.AddAttribute(193, "StoreId", SelectedStore.Id);
				builder.AddAttribute(194, "OrganisationId", OrganisationId);
				builder.AddAttribute(195, "StoreName", SelectedStore.Name);
				builder.AddAttribute(196, "MenuName", SelectedMenu.Name);
				builder.AddAttribute(197, "StoreCultureInfo", StoreCultureInfo);
				// RevenuePerProduct and EmployeeWorkedHours are the only components that also
				// receive the TimeZoneInfo resolved in OnInitializedAsync.
				builder.AddAttribute(198, "TimeZoneInfo", TimeZoneInfo);
				builder.AddAttribute(199, "FilterRowCount", filterRowCount);
				builder.AddComponentReferenceCapture(200, component => RefRevenuePerProduct = (RevenuePerProductReport.RevenuePerProduct)component);
				builder.CloseComponent();
				return;
			// This report and the two after it take no MenuName. They get storeFilterRowCount,
			// which counts only the store selector.
			case ReportTypes.EmployeeWorkedHours:
				builder.OpenComponent<EmployeeWorkedHoursReport.EmployeeWorkedHours>(201);
				builder.AddAttribute(202, "StoreId", SelectedStore.Id);
				builder.AddAttribute(203, "OrganisationId", OrganisationId);
				builder.AddAttribute(204, "StoreName", SelectedStore.Name);
				builder.AddAttribute(205, "StoreCultureInfo", StoreCultureInfo);
				builder.AddAttribute(206, "TimeZoneInfo", TimeZoneInfo);
				builder.AddAttribute(207, "FilterRowCount", storeFilterRowCount);
				builder.AddComponentReferenceCapture(208, component => RefEmployeeWorkedHour = (EmployeeWorkedHoursReport.EmployeeWorkedHours)component);
				builder.CloseComponent();
				return;
			case ReportTypes.TaxRevenueOverview:
				builder.OpenComponent<TaxRevenueOverviewReport.TaxRevenueOverview>(209);
				builder.AddAttribute(210, "StoreId", SelectedStore.Id);
				builder.AddAttribute(211, "OrganisationId", OrganisationId);
				builder.AddAttribute(212, "StoreName", SelectedStore.Name);
				builder.AddAttribute(213, "StoreCultureInfo", StoreCultureInfo);
				builder.AddAttribute(214, "FilterRowCount", storeFilterRowCount);
				builder.AddComponentReferenceCapture(215, component => RefTaxRevenueOverview = (TaxRevenueOverviewReport.TaxRevenueOverview)component);
				builder.CloseComponent();
				return;
			case ReportTypes.OrderPaidByInvoice:
				builder.OpenComponent<OrderPaidByInvoiceReport.OrderPaidByInvoice>(216);
				builder.AddAttribute(217, "StoreId", SelectedStore.Id);
				builder.AddAttribute(218, "OrganisationId", OrganisationId);
				builder.AddAttribute(219, "StoreName", SelectedStore.Name);
				builder.AddAttribute(220, "StoreCultureInfo", StoreCultureInfo);
				builder.AddAttribute(221, "FilterRowCount", storeFilterRowCount);
				builder.AddComponentReferenceCapture(222, component => RefOrderPaidByInvoice = (OrderPaidByInvoiceReport.OrderPaidByInvoice)component);
				builder.CloseComponent();
				return;
			// Any ReportType without a case throws ArgumentOutOfRangeException during rendering.
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
}
