namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_ChangingAnOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.ChangingAnOrder", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_CouldntUpdateStatusOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.CouldntUpdateStatusOrder", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_IsSuccessful {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.IsSuccessful", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_Log_Info_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.Log.Info.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_OrderCourierassignment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.OrderCourierassignment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_OrderLogs {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.OrderLogs", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_ReassignOrder_Question {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.ReassignOrder.Question", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_ReassignOrder_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.ReassignOrder.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_ReassignOrder_Unassign_Failed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.ReassignOrder.Unassign.Failed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_ReassignOrder_Unassign_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.ReassignOrder.Unassign.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_System {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.System", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_Timeline {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.Timeline", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_UnassignedOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.UnassignedOrder", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_UnderwayTooltip_EatIn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.UnderwayTooltip.EatIn", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_UnderwayTooltip_Takeaway {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.UnderwayTooltip.Takeaway", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_ASAP {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.ASAP", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_AssignOrderNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.AssignOrderNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_CityToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.CityToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_CouldntUpdateStatusOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.CouldntUpdateStatusOrder", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_CountDownLabel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.CountDownLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_CountDownTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.CountDownTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_DistanceToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.DistanceToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_Edit {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.Edit", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_EditOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.EditOrder", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_HarmonyTokenIsEmpty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.HarmonyTokenIsEmpty", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_HideAddresses {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.HideAddresses", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_MudMenuItem_AddPayment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.MudMenuItem.AddPayment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_MudMenuItem_CustomerReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.MudMenuItem.CustomerReceipt", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_MudMenuItem_KitchenReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.MudMenuItem.KitchenReceipt", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_NameToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.NameToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderCourierassignment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderCourierassignment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderDetails {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderDetails", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderDetailsAction {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderDetailsAction", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderLateSmsDialog_DeliveryTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog.DeliveryTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderLateSmsDialog_DesiredTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog.DesiredTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderLateSmsDialog_OrderNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog.OrderNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderLateSmsDialog_Received {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog.Received", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderLateSmsDialog_SendTooLateSMS {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog.SendTooLateSMS", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderLateSmsNotification_MessageIsAlreadySent {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsNotification.MessageIsAlreadySent", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderLateSmsNotification_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsNotification.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderLateSmsNotification_Warning {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsNotification.Warning", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderPaymentToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderPaymentToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderReceiptNumberToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderReceiptNumberToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderRoute {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderRoute", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderSourceToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderSourceToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OrderTypesLabel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OrderTypesLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_OverTimeText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.OverTimeText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_PhoneNumberToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.PhoneNumberToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_PostalCodeToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.PostalCodeToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_PrintFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.PrintFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_PrintSuccessfull {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.PrintSuccessfull", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_PromisedAt_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.PromisedAt.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_PromisedAtCountDownLeft {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.PromisedAtCountDownLeft", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_PromisedAtCountDownOver {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.PromisedAtCountDownOver", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_PromisedAtToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.PromisedAtToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_ReassignOrder_Question {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.ReassignOrder.Question", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_ReassignOrder_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.ReassignOrder.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_ReassignOrder_Unassign_Failed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.ReassignOrder.Unassign.Failed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_ReassignOrder_Unassign_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.ReassignOrder.Unassign.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_ShowAddresses {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.ShowAddresses", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_ShowLessFilter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.ShowLessFilter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_ShowModeFilter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.ShowModeFilter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_StatusToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.StatusToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_StreetToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.StreetToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_TotalOrderAmountToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.TotalOrderAmountToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderList_UnassignedOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderList.UnassignedOrder", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderManagementBreadCrumb {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderManagementBreadCrumb", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_Assign {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.Assign", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_AssignedCourierActionsDialog_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.AssignedCourierActionsDialog.Cancel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_AssignedCourierActionsDialog_Question {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.AssignedCourierActionsDialog.Question", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_AssignedCourierActionsDialog_Reassign {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.AssignedCourierActionsDialog.Reassign", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_AssignedCourierActionsDialog_Unassign {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.AssignedCourierActionsDialog.Unassign", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_AssignFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.AssignFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_AutoRefresh {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.AutoRefresh", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_Center {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.Center", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_Couriers {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.Couriers", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_CourierUnavailable {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.CourierUnavailable", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_FilterMarkers {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.FilterMarkers", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_OptimizedRoutes_ButtonText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.OptimizedRoutes.ButtonText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_OptimizedRoutes_CompletionTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.OptimizedRoutes.CompletionTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_OptimizedRoutes_Distance {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.OptimizedRoutes.Distance", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_OptimizedRoutes_OptimizedRoutesText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.OptimizedRoutes.OptimizedRoutesText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_OptimizedRoutes_Order {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.OptimizedRoutes.Order", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_OptimizedRoutes_Orders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.OptimizedRoutes.Orders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_OptimizedRoutes_Orders_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.OptimizedRoutes.Orders.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_OptimizedRoutes_SelectButtonText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.OptimizedRoutes.SelectButtonText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_OptimizedRoutes_Updated {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.OptimizedRoutes.Updated", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_OrderAlreadyAssigned {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.OrderAlreadyAssigned", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_Orders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.Orders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_Orders_FailedToCalculateRoutes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.Orders.FailedToCalculateRoutes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_Orders_OrdersInvalidAddress {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.Orders.OrdersInvalidAddress", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_OrderStatusTypes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.OrderStatusTypes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_ReassignOrder_Unassign_Failed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.ReassignOrder.Unassign.Failed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_ReassignOrder_Unassign_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.ReassignOrder.Unassign.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_Reload {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.Reload", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_ResetFilters {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.ResetFilters", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_Route {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.Route", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_SelectedOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.SelectedOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_SelectedOrdersDesc {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.SelectedOrdersDesc", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_UndeliveredOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.UndeliveredOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_OrderMap_UnderwayFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderMap.UnderwayFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_Check_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Check.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_Empty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Empty", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_Header_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Header.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_Information_AfterThisOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Information.AfterThisOrder", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_Information_Header {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Information.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_Information_RemainingAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Information.RemainingAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_Information_TotalAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Information.TotalAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_Information_Validity {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Information.Validity", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_NotFound {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.NotFound", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_TypeInCode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.TypeInCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_UseGiftCard_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.UseGiftCard.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_GiftCard_Valid {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Valid", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_NewOrderPayment_Card {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.NewOrderPayment.Card", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_NewOrderPayment_Cash {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.NewOrderPayment.Cash", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_NewOrderPayment_Change {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.NewOrderPayment.Change", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_NewOrderPayment_Continue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.NewOrderPayment.Continue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_NewOrderPayment_Giftcard {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.NewOrderPayment.Giftcard", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Order_Payment_NewOrderPayment_Invoice {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.Payment.NewOrderPayment.Invoice", resourceCulture);
            }
        }
    }
}
