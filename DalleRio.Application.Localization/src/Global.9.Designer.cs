namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_Organisation_AverageLateDeliveryRate_Label {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.Organisation.AverageLateDeliveryRate.Label", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_Organisation_AverageOnTimeDeliveryRate_Label {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.Organisation.AverageOnTimeDeliveryRate.Label", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_Organisation_Orders_Label {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.Organisation.Orders.Label", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_HistoricalTrendAnalysis_Info_Label_FranchiseLateDelivered {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.HistoricalTrendAnalysis.Info.Label.FranchiseLateDelivered", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_HistoricalTrendAnalysis_Info_Label_LateDelivered {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.HistoricalTrendAnalysis.Info.Label.LateDelivered", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_Label_AvgDeliveryTime {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.Label.AvgDeliveryTime", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_Label_HistoricalTrendAnalysis {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.Label.HistoricalTrendAnalysis", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_Label_LateOrders {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.Label.LateOrders", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_Label_OnTimeOrders {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.Label.OnTimeOrders", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_Label_ServiceTimes {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.Label.ServiceTimes", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_Label_TotalOrders {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.Label.TotalOrders", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_LateOrder_Table_Button_MarketingModule_Text {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.LateOrder.Table.Button.MarketingModule.Text", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_LateOrder_Table_Column_Amount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.LateOrder.Table.Column.Amount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_LateOrder_Table_Column_City {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.LateOrder.Table.Column.City", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_LateOrder_Table_Column_MinutesLate {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.LateOrder.Table.Column.MinutesLate", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_LateOrder_Table_Column_Receipt {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.LateOrder.Table.Column.Receipt", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_LateOrder_Table_Column_Source {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.LateOrder.Table.Column.Source", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_LateOrder_Table_Column_Street {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.LateOrder.Table.Column.Street", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_LateOrder_Table_Column_Zipcode {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.LateOrder.Table.Column.Zipcode", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_LateOrder_Table_Header_Text {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.LateOrder.Table.Header.Text", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_PeakHoursAnalysis_Info_FranchiseLateDelivered {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.PeakHoursAnalysis.Info.FranchiseLateDelivered", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_PeakHoursAnalysis_Info_LateDelivered {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.PeakHoursAnalysis.Info.LateDelivered", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_PeakHoursAnalysis_Info_TotalOrder {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.PeakHoursAnalysis.Info.TotalOrder", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_PeakHoursAnalysis_Title_Text {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.PeakHoursAnalysis.Title.Text", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_ServiceTimes_Info_Label_LateDelivered {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.ServiceTimes.Info.Label.LateDelivered", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_StoreDashboard_ServiceTimes_Info_Label_ServiceTime {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.StoreDashboard.ServiceTimes.Info.Label.ServiceTime", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_Tooltip_LateDelivered_Label {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.Tooltip.LateDelivered.Label", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_Tooltip_OnTimeDelivered_Label {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.Tooltip.OnTimeDelivered.Label", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OnTimeDeliveryMetrics_Tooltip_TotalOrder_Label {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OnTimeDeliveryMetrics.Tooltip.TotalOrder.Label", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_AvgInStore {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.AvgInStore", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_AvgOutStore {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.AvgOutStore", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_Chart_Title {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.Chart.Title", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_Column_Address {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.Column.Address", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_Column_City {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.Column.City", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_Column_Courier {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.Column.Courier", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_Column_MinutesTooLate {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.Column.MinutesTooLate", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_Column_OrderNumber {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.Column.OrderNumber", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_Column_Store {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.Column.Store", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_Column_TypeOrder {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.Column.TypeOrder", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_Column_VehicleName {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.Column.VehicleName", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_Column_ZipCode {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.Column.ZipCode", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderProcessing_TotalDeliveryOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderProcessing.TotalDeliveryOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderType_Column_Delivery {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderType.Column.Delivery", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderType_Column_DeliveryOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderType.Column.DeliveryOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderType_Column_EatIn {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderType.Column.EatIn", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderType_Column_EatInOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderType.Column.EatInOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderType_Column_Restaurant {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderType.Column.Restaurant", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderType_Column_RestaurantOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderType.Column.RestaurantOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderType_Column_TakeAway {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderType.Column.TakeAway", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_OrderType_Column_TakeAwayOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.OrderType.Column.TakeAwayOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_Card {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.Card", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_CardOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.CardOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_Cash {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.Cash", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_CashOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.CashOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_Discount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.Discount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_DiscountOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.DiscountOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_Invoice {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.Invoice", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_InvoiceOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.InvoiceOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_Online {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.Online", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_OnlineOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.OnlineOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_Total {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.Total", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_TotalBeforeTax {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.TotalBeforeTax", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_TotalOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.TotalOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_Voucher {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.Voucher", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_PaymentType_Column_VoucherOrderCount {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.PaymentType.Column.VoucherOrderCount", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_ProductPerProductGroup {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.ProductPerProductGroup", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_SelectStoreMessage {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.SelectStoreMessage", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_ServiceTime_ChartRender_Error {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.ServiceTime.ChartRender.Error", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_ServiceTime_ChartRender_NoData_Error {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.ServiceTime.ChartRender.NoData.Error", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_ServiceTime_Delivery_Chart_Title {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.ServiceTime.Delivery.Chart.Title", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_ServiceTime_DeliveryTabName {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.ServiceTime.DeliveryTabName", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_ServiceTime_HelperText {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.ServiceTime.HelperText", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_ServiceTime_NoData {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.ServiceTime.NoData", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_ServiceTime_TakeOut_Chart_Title {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.ServiceTime.TakeOut.Chart.Title", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_ServiceTime_TakeOutTabName {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.ServiceTime.TakeOutTabName", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_OrganisationPerformance_StoresKpi_NoRecords {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.OrganisationPerformance.StoresKpi.NoRecords", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_ReceiptDesigner_BreadCrumb {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.ReceiptDesigner.BreadCrumb", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_ReceiptEditor_BreadCrumb {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.ReceiptEditor.BreadCrumb", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_AutoRefresh {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.AutoRefresh", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_AutoRefresh_DontRefreshOption {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.AutoRefresh.DontRefreshOption", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_AutoRefresh_Minutes {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.AutoRefresh.Minutes", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_Revenue_Column_RevenueExcludeTax {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.Revenue.Column.RevenueExcludeTax", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_Revenue_Column_StoreName {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.Revenue.Column.StoreName", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_Revenue_Column_Tax {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.Revenue.Column.Tax", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_Revenue_Column_TotalRevenue {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.Revenue.Column.TotalRevenue", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_Revenue_NoRecords {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.Revenue.NoRecords", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_Revenue_ProductLines_Column_Name {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.Revenue.ProductLines.Column.Name", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_Revenue_ProductLines_Column_RevenueExcludeTax {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.Revenue.ProductLines.Column.RevenueExcludeTax", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_Revenue_ProductLines_Column_Tax {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.Revenue.ProductLines.Column.Tax", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Reports_Revenue_ProductLines_Column_TotalRevenue {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Reports.Revenue.ProductLines.Column.TotalRevenue", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Settings_OrganisationSettings_Settings {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Settings.OrganisationSettings.Settings", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Stores_Connections_BreadCrumb {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Connections.BreadCrumb", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Stores_DeliveryArea_DeliveryAreas {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.DeliveryArea.DeliveryAreas", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Stores_FailedStoreLoad {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.FailedStoreLoad", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Stores_ImportCustomers {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.ImportCustomers", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Stores_Marketing {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Stores_Marketing_AudienceTargeting {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.AudienceTargeting", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Coupons {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Coupons", resourceCulture);
		    }
	    }

	    public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Add {
		    get {
			    return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Add", resourceCulture);
		    }
	    }
    }
}
