namespace DalleRio.Application.Localization.LanguageResources
{
    
    
    public partial class Global {
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_BackGroundImage_FailedToloadSuccessfully {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.BackGroundImage." +
                        "FailedToloadSuccessfully", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_BackGroundImage_UploadSuccessfully {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.BackGroundImage." +
                        "UploadSuccessfully", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_ChangeLayoutOfDone {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.ChangeLayoutOfDone" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_ChangeLayoutOfPreperation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.ChangeLayoutOfPre" +
                        "peration", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_FontSizeOfDoneSection {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.FontSizeOfDoneSect" +
                        "ion", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_FontSizeOfPreperationSection {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.FontSizeOfPreperat" +
                        "ionSection", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_General {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.General", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_HideCompletedOrderAfterXMinutes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.HideCompletedOrder" +
                        "AfterXMinutes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_Preview {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.Preview", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_Save {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.Save", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_SelectColorText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.SelectColorText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_Show {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.Show", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_ShowOrdersInPreperationListWithinXMinutesFromNow {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.ShowOrdersInPrepera" +
                        "tionListWithinXMinutesFromNow", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_TextColorOfDoneSection {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.TextColorOfDoneSect" +
                        "ion", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_TextColorOfPreperationSection {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.TextColorOfPreperat" +
                        "ionSection", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_TitleDone {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.TitleDone", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_TitlePreperation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.TitlePreperation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_TypefaceOfDoneSection {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.TypefaceOfDoneSect" +
                        "ion", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_TypefaceOfPreperationSection {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.TypefaceOfPreperat" +
                        "ionSection", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenPreview_Modal_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenPreview.Modal.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_ClockingOutEmployees {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.ClockingOutEmployees", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_ClockingOutEmployeesMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.ClockingOutEmployeesMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_DailyCashStartAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.DailyCashStartAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_DailyCashStartAmountMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.DailyCashStartAmountMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_DayClosureConfigured {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.DayClosureConfigured", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_DayClosureConfigured_Confirm_Message {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.DayClosureConfigured.Confirm.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_DayClosureConfigured_Confirm_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.DayClosureConfigured.Confirm.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_EmailReportageEmailAddresses {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_EmailReportageEmailAddresses_AddingAutomaticallyStoreOwnerMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses.Adding" +
                        "AutomaticallyStoreOwnerMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_EmailReportageEmailAddresses_AlreadyExistMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses.AlreadyE" +
                        "xistMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_EmailReportageEmailAddresses_NotEmptyMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses.NotEmpty" +
                        "Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_EmailReportageEmailAddresses_NotValidMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses.NotValidM" +
                        "essage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_EmailReportageEmailAddressesMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddressesMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_OrderCompletion {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.OrderCompletion", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_OrderCompletionMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.OrderCompletionMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_PrintZReportSwitch {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.PrintZReportSwitch", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_UseCashStatement {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.UseCashStatement", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DayClosure_UseCashStatementMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DayClosure.UseCashStatementMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DefaultOrderDeliveryTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DefaultOrderDeliveryTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DefaultOrderPrepTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DefaultOrderPrepTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DefaultPrinter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DefaultPrinter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DefaultPrinterInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DefaultPrinterInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_AI {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.AI", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_AI_EnableSmarterRoutePlanning {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.AI.EnableSmarterRoutePlanning", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_AI_EnableSmarterRoutePlanning_Helper {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.AI.EnableSmarterRoutePlanning.Helper", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_AverageSpeedOfBike {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.AverageSpeedOfBike", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_AverageSpeedOfCar {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.AverageSpeedOfCar", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_AverageSpeedOfElectricBike {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.AverageSpeedOfElectricBike", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_AverageSpeedOfScooter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.AverageSpeedOfScooter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_DriverApp {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.DriverApp", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_DriverAppLocationUpdateInterval {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.DriverAppLocationUpdateInterval", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_DriverAppLocationUpdateIntervalHelper {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.DriverAppLocationUpdateIntervalHelper" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_EnableMobileCardPayment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.EnableMobileCardPayment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_EnableMobileCardPaymentHelper {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.EnableMobileCardPaymentHelper", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_EnableMobileCardPaymentRequestOnNewOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.EnableMobileCardPaymentRequestOnNewOrd" +
                        "er", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_EnableMobileCardPaymentRequestOnNewOrderHelper {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.EnableMobileCardPaymentRequestOnNewOrd" +
                        "erHelper", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_HelperAverageOrderDeliveryTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.HelperAverageOrderDeliveryTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_HelperMapServiceProvider {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.HelperMapServiceProvider", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_HelperRoute {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.HelperRoute", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_HelperStreetAutocompleteServiceProvider {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.HelperStreetAutocompleteServiceProvide" +
                        "r", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_Payment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.Payment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Delivery_SpeedUnit {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Delivery.SpeedUnit", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DeliveryPolicyHelperText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DeliveryPolicyHelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DeliveryTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DeliveryTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DisablePromptMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DisablePromptMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_DisableTSE {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.DisableTSE", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Employee_HelperMaxDiscount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Employee.HelperMaxDiscount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_EmployeeDiscount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.EmployeeDiscount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_EmployeeRights {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.EmployeeRights", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Employees {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Employees", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_EnableVehicleManagement {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.EnableVehicleManagement", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_EnforcePayment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.EnforcePayment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_EnforcePaymentMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.EnforcePaymentMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_FinalizeTakeoutOrdersDirectly {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.FinalizeTakeoutOrdersDirectly", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_FinalizeTakeoutOrdersDirectlyDescription {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.FinalizeTakeoutOrdersDirectlyDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_FinalizeTakeoutOrdersDirectlyLabelText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.FinalizeTakeoutOrdersDirectlyLabelText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_FiskalyTSE {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.FiskalyTSE", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_General_HelperLogout {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.General.HelperLogout", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_GiftCardProvider {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.GiftCardProvider", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_GiftCardProviderAlertMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.GiftCardProviderAlertMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_GoToConnectionAlertSection1 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.GoToConnectionAlertSection1", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_GoToConnectionAlertSection2 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.GoToConnectionAlertSection2", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_GoToConnectionAlertSection3 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.GoToConnectionAlertSection3", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_GroupChoicesOnReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.GroupChoicesOnReceipt", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_GroupChoicesOnReceiptHelper {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.GroupChoicesOnReceiptHelper", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_HelperVoIPAuthenticationSettings {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.HelperVoIPAuthenticationSettings", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_IDeal_IDealSetupDialog_PaymentDescription {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.PaymentDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_IDeal_IDealSetupDialog_PaymentDescription_Placeholder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.PaymentDescription.Placeh" +
                        "older", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_IDeal_IDealSetupDialog_SaveButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.SaveButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_IDeal_IDealSetupDialog_Steps_Setup_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.Steps.Setup.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_IDeal_IDealSetupDialog_Steps_Setup_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.Steps.Setup.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_IDeal_IDealSetupDialog_Steps_Setup_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.Steps.Setup.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_IDeal_IDealSetupDialog_TransactionFee {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.TransactionFee", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_IDeal_IDealSetupDialog_TransactionFee_Placeholder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.TransactionFee.Placehold" +
                        "er", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Interface_AutomationAndReminders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Interface.AutomationAndReminders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Interface_AutomationAndReminders_EnableReminderServicesTimeAdjustment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Interface.AutomationAndReminders.EnableReminderS" +
                        "ervicesTimeAdjustment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Interface_AutomationAndReminders_EnableReminderServicesTimeAdjustment_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Interface.AutomationAndReminders.EnableReminderS" +
                        "ervicesTimeAdjustment.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Interface_AutomationAndReminders_InactiveMinutes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Interface.AutomationAndReminders.InactiveMinutes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Interface_AutomationAndReminders_InactiveMinutes_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Interface.AutomationAndReminders.InactiveMinutes" +
                        ".Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenReceiptNameStyle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenReceiptNameStyle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenReceiptNameStyleAlert {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenReceiptNameStyleAlert", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenReceiptStyle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenReceiptStyle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenReceiptStyle_HelperText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenReceiptStyle.HelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_AdvancedSettings_KitchenSync {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.KitchenSync", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_AdvancedSettings_KitchenSync_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.KitchenSync.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_AdvancedSettings_MarkProductsAsComplete {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.MarkProductsAsCom" +
                        "plete", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_AdvancedSettings_MarkProductsAsComplete_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.MarkProductsAsCom" +
                        "plete.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_AdvancedSettings_PrintCustomerReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.PrintCustomerRece" +
                        "ipt", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_AdvancedSettings_TimeTheKitchenOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.TimeTheKitchenOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_AdvancedSettings_TimeTheKitchenOrders_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.TimeTheKitchenOrders" +
                        ".Info", resourceCulture);
            }
        }
    }
}
