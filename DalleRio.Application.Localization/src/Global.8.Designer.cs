namespace DalleRio.Application.Localization.LanguageResources {
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
	public partial class Global {
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_AutoRefresh_Minutes {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.AutoRefresh.Minutes", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Column_Choice {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Column.Choice", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Column_Product {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Column.Product", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Column_Quantity {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Column.Quantity", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Column_Tax {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Column.Tax", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Column_Total {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Column.Total", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Column_TotalEx {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Column.TotalEx", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Column_TotalTax {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Column.TotalTax", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_AverageSpend {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.AverageSpend", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_AverageSpend_LastWeek {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.AverageSpend.LastWeek", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_EmployeeCostChart_Table_Header_Cost {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.EmployeeCostChart.Table.Header.Cost", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_EmployeeCostChart_Table_Header_EmployeeType {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.EmployeeCostChart.Table.Header.EmployeeType", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_EmployeeCostChart_Table_Header_Number {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.EmployeeCostChart.Table.Header.Number", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_EmployeeCostChart_Title {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.EmployeeCostChart.Title", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_EmployeeCostChart_Total {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.EmployeeCostChart.Total", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_Gauge_DeliveryWaitingTime_Title {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.Gauge.DeliveryWaitingTime.Title", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_Gauge_WaitingTimeForDeliveryInStore_Title {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.Gauge.WaitingTimeForDeliveryInStore.Title", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_Gauge_WaitingTimeForDeliveryOnTheWay_Title {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.Gauge.WaitingTimeForDeliveryOnTheWay.Title", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_Gauge_WaitingTimeForTakeoutAndEatIn_Title {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.Gauge.WaitingTimeForTakeoutAndEatIn.Title", resourceCulture);
			}
		}

		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_Header_Text {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.Header.Text", resourceCulture);
			}
		}

		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_Labor {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.Labor", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_Labor_Cost {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.Labor.Cost", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_NumberOfOrders {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.NumberOfOrders", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_NumberOfOrders_LastWeek {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.NumberOfOrders.LastWeek", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_PaymentChart_Cancelled {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.PaymentChart.Cancelled", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_PaymentChart_NotYetPaid {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.PaymentChart.NotYetPaid", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_PaymentChart_Table_Header_Amount {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.PaymentChart.Table.Header.Amount", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_PaymentChart_Table_Header_Number {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.PaymentChart.Table.Header.Number", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_PaymentChart_Table_Header_PaymentMethod {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.PaymentChart.Table.Header.PaymentMethod", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_PaymentChart_Title {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.PaymentChart.Title", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_PaymentChart_Total {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.PaymentChart.Total", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_PaymentChart_TotalExVat {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.PaymentChart.TotalExVat", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_SalesAreaChart_Table_Header_Amount {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.SalesAreaChart.Table.Header.Amount", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_SalesAreaChart_Table_Header_Number {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.SalesAreaChart.Table.Header.Number", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_SalesAreaChart_Table_Header_OrderType {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.SalesAreaChart.Table.Header.OrderType", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_SalesAreaChart_Title {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.SalesAreaChart.Title", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_SalesAreaChart_Total {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.SalesAreaChart.Total", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_SalesChannelChart_Table_Header_Number {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.SalesChannelChart.Table.Header.Number", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_SalesChannelChart_Table_Header_OrderProvider {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.SalesChannelChart.Table.Header.OrderProvider", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_SalesChannelChart_Table_Header_Revenue {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.SalesChannelChart.Table.Header.Revenue", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_SalesChannelChart_Title {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.SalesChannelChart.Title", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_SalesChannelChart_Total {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.SalesChannelChart.Total", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_Turnover {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.Turnover", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Dashboard_Turnover_LastWeek {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Dashboard.Turnover.LastWeek", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_HeatMap_Column_Average {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.HeatMap.Column.Average", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_HeatMap_Column_Count {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.HeatMap.Column.Count", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_HeatMap_Column_Revenue {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.HeatMap.Column.Revenue", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_HeatMap_Column_ZipCode {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.HeatMap.Column.ZipCode", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_HeatMapType_NumberOfOrders {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.HeatMapType.NumberOfOrders", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_HeatMapType_Revenue {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.HeatMapType.Revenue", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Index_Dashboard {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Index.Dashboard", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Index_HeatMap {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Index.HeatMap", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Index_Kpi {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Index.Kpi", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Index_LaborCosts {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Index.LaborCosts", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Index_OrderProcessingTimes {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Index.OrderProcessingTimes", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Index_OrderType {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Index.OrderType", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Index_PaymentType {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Index.PaymentType", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Index_Provider {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Index.Provider", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Index_SalesPerProducts {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Index.SalesPerProducts", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Index_ServiceTimes {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Index.ServiceTimes", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Index_StoresKPI {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Index.StoresKPI", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_AverageOrderAmount {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.AverageOrderAmount", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_AvgCounter {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.AvgCounter", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_AvgInStore {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.AvgInStore", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_AvgOutStore {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.AvgOutStore", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_CancelledOrder {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.CancelledOrder", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_CancelledOrderAmount {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.CancelledOrderAmount", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_ClockedInStaff {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.ClockedInStaff", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_ClosedTodayMin {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.ClosedTodayMin", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_LaborPercentage {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.LaborPercentage", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_LaborPercentageIncVAT {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.LaborPercentageIncVAT", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_LaborTotal {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.LaborTotal", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_LongestInstoreOrder {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.LongestInstoreOrder", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_OpenDeliveryOrders {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.OpenDeliveryOrders", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_OpenTakeoutOrders {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.OpenTakeoutOrders", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_ProcessTimes {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.ProcessTimes", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_RevenueExcludeTax {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.RevenueExcludeTax", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_StoreName {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.StoreName", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_Tax {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.Tax", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_TotalNumberOfOrder {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.TotalNumberOfOrder", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Column_TotalRevenue {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Column.TotalRevenue", resourceCulture);
			}
		}

		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_BrutoWage {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.BrutoWage", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_BrutoWage_Tooltip {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.BrutoWage.Tooltip", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_CostEmployer {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.CostEmployer", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_CostEmployer_Tooltip {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.CostEmployer.Tooltip", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_HourlyWage {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.HourlyWage", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_HoursWorked {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.HoursWorked", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_Name {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.Name", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_Name_Tooltip {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.Name.Tooltip", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_Role {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.Role", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_Salary {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.Salary", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_ShiftCount {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.ShiftCount", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_ShiftEnd {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.ShiftEnd", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_ShiftEnd_Tooltip {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.ShiftEnd.Tooltip", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_ShiftStart {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.ShiftStart", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_ShiftStart_Tooltip {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.ShiftStart.Tooltip", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_Kpi_Employee_Column_TotalWorkedHours {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.Kpi.Employee.Column.TotalWorkedHours", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_LaborCostsReport_ChartTitle_LaborPercentage {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.LaborCostsReport.ChartTitle.LaborPercentage", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_LaborCostsReport_ChartTitle_TotalRevenueVsLaborCost {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.LaborCostsReport.ChartTitle.TotalRevenueVsLaborCost", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_LaborCostsReport_ChartTitle_TotalRevenueVsLaborCostPer15Min {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.LaborCostsReport.ChartTitle.TotalRevenueVsLaborCostPer15Min", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_LaborCostsReport_Labor {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.LaborCostsReport.Labor", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_LaborCostsReport_Revenue {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.LaborCostsReport.Revenue", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_Info_LateDelivered_Label {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.Info.LateDelivered.Label", resourceCulture);
			}
		}
		
		public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_Info_OnTimeDelivered_Label {
			get {
				return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.Info.OnTimeDelivered.Label", resourceCulture);
			}
		}
	}
}
