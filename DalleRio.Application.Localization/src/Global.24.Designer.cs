namespace DalleRio.Application.Localization.LanguageResources {
    using System;
    
    
    public partial class Global {
        
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_Type {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Type", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_Wallet {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Wallet", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_WalletAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.WalletAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_ClockOutEmployees {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutEmployees", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_ClockOutEmployeesText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutEmployeesText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_Complete {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.Complete", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_Action {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.Action", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_CompleteAllOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.CompleteAllOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_CompleteAllPaidOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.CompleteAllPaidOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_OpenAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.OpenAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_OpenListScreen {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.OpenListScreen", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_OrderNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.OrderNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_Payment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.Payment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_Status {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.Status", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_SuccessAllOrderMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.SuccessAllOrderMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_SuccessOrderCountMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.SuccessOrderCountMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CompleteAllOrdersDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CompleteAllOrdersDialog.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CreateDayClosureServiceMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CreateDayClosureServiceMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_CreatedDayClosure {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CreatedDayClosure", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_EmployeesClockIn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.EmployeesClockIn", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_OpenBalance {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.OpenBalance", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_OrderAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.OrderAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_OrderAmountTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.OrderAmountTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_OrderProvider {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.OrderProvider", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_OrderProviderTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.OrderProviderTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_Orders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.Orders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_OrdersNotCompleted {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.OrdersNotCompleted", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_OrdersNotPaid {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.OrdersNotPaid", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_OrdersTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.OrdersTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_Overview {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.Overview", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_OverviewMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.OverviewMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_PayAndCompleteOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.PayAndCompleteOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_PayAndCompleteOrdersText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.PayAndCompleteOrdersText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_ReadyToSend {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ReadyToSend", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_Sales {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.Sales", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SalesTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SalesTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_Send {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.Send", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SendDataText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SendDataText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_ClockingOutEmployees {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.ClockingOutEmployees", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_ClockingOutEmployeesTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.ClockingOutEmployeesTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_CompletingAllOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.CompletingAllOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_CompletingAllOrdersTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.CompletingAllOrdersTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_DontUse {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.DontUse", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_Mandatory {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.Mandatory", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_Optional {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.Optional", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_OptionType_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_OptionType_Strict {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.Strict", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_OptionType_Warn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.Warn", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_StartDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.StartDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_StartingAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.StartingAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_StepText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.StepText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_UseCashStatement {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.UseCashStatement", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_SetupDayClosureDialog_UseCashStatementTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.UseCashStatementTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_Start {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.Start", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_Tax {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.Tax", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_TaxTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.TaxTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_Todo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.Todo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_Amount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.Amount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_AmountExTax {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.AmountExTax", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_AmountIncTax {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.AmountIncTax", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.Cancel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_DescriptionRequired {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.DescriptionRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_Expense {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.Expense", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_HeaderEdit {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.HeaderEdit", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_HeaderNew {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.HeaderNew", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_Income {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.Income", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_IncomeExpense {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.IncomeExpense", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_LedgerType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.LedgerType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_ReceiptDateTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.ReceiptDateTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_Save {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.Save", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_SaveAndAddNew {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.SaveAndAddNew", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_Taxes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.Taxes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_DayClosure_UpsertCashStatementDialog_TaxRequired {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.TaxRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_Date_Header_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.Date.Header.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_DeliveryTime_Header_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.DeliveryTime.Header.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_DeliveryTime_Show_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.DeliveryTime.Show.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterModal_Int_Input_Label {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterModal.Int.Input.Label", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterModal_Search {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterModal.Search", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_AddFilter_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.AddFilter.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_AllToday_Filter_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.AllToday.Filter.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_ClearAll_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.ClearAll.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Default_Filter_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Default.Filter.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Enroute_Filter_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Enroute.Filter.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Filter_Delete_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Filter.Delete.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Filter_FilterAndSearch_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Filter.FilterAndSearch.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Filter_Rename_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Filter.Rename.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Filter_SaveForm_Popup_Cancel_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Filter.SaveForm.Popup.Cancel.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Filter_SaveForm_Popup_Header_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Filter.SaveForm.Popup.Header.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Filter_SaveForm_Popup_Name_Field_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Filter.SaveForm.Popup.Name.Field.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Filter_SaveForm_Popup_Name_Field_Text_Validation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Filter.SaveForm.Popup.Name.Field.Text.Valid" +
                        "ation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Filter_SaveForm_Popup_Save_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Filter.SaveForm.Popup.Save.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_OpenDelivery_Filter_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.OpenDelivery.Filter.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_OpenTakeout_Filter_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.OpenTakeout.Filter.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_ReadyForDelivery_Filter_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.ReadyForDelivery.Filter.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_ReadyForKitchen_Filter_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.ReadyForKitchen.Filter.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Restore_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Restore.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_FilterPanel_Save_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.FilterPanel.Save.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_OrderType_Header_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.OrderType.Header.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_PaymentMethod_Header_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.PaymentMethod.Header.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_Product_Header_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.Product.Header.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_ProductGroup_Header_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.ProductGroup.Header.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_SearchText_Name {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.SearchText.Name", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_Source_Header_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.Source.Header.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Filter_Status_Header_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Filter.Status.Header.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_Confirm {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.Confirm", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_CustomerRemark {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.CustomerRemark", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_Filter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.Filter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_Kitchens {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.Kitchens", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_MultiStation_StartOrder_CompetedStation_Label {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.MultiStation.StartOrder.CompetedStation.Label", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_MultiStation_StartOrder_Label {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.MultiStation.StartOrder.Label", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_MultiStation_StartOrder_WaitOnOtherKitchen_Label {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.MultiStation.StartOrder.WaitOnOtherKitchen.Label", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_OrderTypes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.OrderTypes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_OtherKitchens {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.OtherKitchens", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_ProductRemark {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.ProductRemark", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_ProductRemarkComment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.ProductRemarkComment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_ResetFilter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.ResetFilter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_ScreenSetup {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.ScreenSetup", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_ScreenSetupDialog_ColumnCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.ScreenSetupDialog.ColumnCount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_ScreenSetupDialog_KitchenStationFilterType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.ScreenSetupDialog.KitchenStationFilterType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Kitchen_ScreenSetupDialog_KitchenStationFilterType_DoNotShow {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Kitchen.ScreenSetupDialog.KitchenStationFilterType.DoNotShow", resourceCulture);
            }
        }
    }
}
