namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_AdvancedSettings_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.AdvancedSettings.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_SequentialKitchens_ActiveSequentialKitchensLabel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.ActiveSequentialKitchensLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_SequentialKitchens_AddKitchenSequence_Failed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.AddKitchenSequence.Failed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_SequentialKitchens_AddNewSequence_Tooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.AddNewSequence.Tooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_SequentialKitchens_Information_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.Information.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_SequentialKitchens_Label_AddNewSequence {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.Label.AddNewSequence", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_SequentialKitchens_Label_KitchenSequences_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.Label.KitchenSequences.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_SequentialKitchens_Label_KitchenStation_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.Label.KitchenStation.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_SequentialKitchens_Label_LinkedKitchenStation_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.Label.LinkedKitchenStation.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_SequentialKitchens_RemoveKitchenSequence_Popup_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.RemoveKitchenSequence.Popup.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_SequentialKitchens_RemoveKitchenSequence_QuestionText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.RemoveKitchenSequence.QuestionText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_KitchenScreen_SequentialKitchens_Selectbox_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.Selectbox.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_AverageOrdersPerCourierPerTimeBlock {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.AverageOrdersPerCourierPerTimeBlock", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_AverageRevenuePerKitchenEmployeePerTimeBlock {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.AverageRevenuePerKitchenEmployeePerTimeBlock", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ForecastTimeBlock {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ForecastTimeBlock", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_Info_AverageOrdersPerCourierPerTimeBlock {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.Info.AverageOrdersPerCourierPerTimeBlock", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_Info_AverageRevenuePerKitchenEmployeePerTimeBlock {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.Info.AverageRevenuePerKitchenEmployeePerTimeBlock", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_Info_ForecastTimeBlock {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.Info.ForecastTimeBlock", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_Info_IsEnable {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.Info.IsEnable", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_Info_ProductionTimeBlock {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.Info.ProductionTimeBlock", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_IsEnable {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.IsEnable", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_IsEnable_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.IsEnable.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_IsEnableWarning {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.IsEnableWarning", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_KPIMetrics_MetricBadge {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.KPIMetrics.MetricBadge", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_KPIMetrics_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.KPIMetrics.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionKPIThresholdValues_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionKPIThresholdValues.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionKPIThresholdValues_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionKPIThresholdValues.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionKPIThresholdValues_Title_Above {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionKPIThresholdValues.Title.Above", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionKPIThresholdValues_Title_And_Lowercase {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionKPIThresholdValues.Title.And.Lowercase", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionKPIThresholdValues_Title_Below {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionKPIThresholdValues.Title.Below", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionKPIThresholdValues_Title_Between {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionKPIThresholdValues.Title.Between", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionKPIThresholdValues_Title_DangerThresholds {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionKPIThresholdValues.Title.DangerThresholds", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionKPIThresholdValues_Title_Delivery_Workload {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionKPIThresholdValues.Title.Delivery.Workload", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionKPIThresholdValues_Title_Kitchen_Workload {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionKPIThresholdValues.Title.Kitchen.Workload", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionKPIThresholdValues_Title_SuccessThresholds {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionKPIThresholdValues.Title.SuccessThresholds", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionKPIThresholdValues_Title_WarningThresholds {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionKPIThresholdValues.Title.WarningThresholds", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ProductionTimeBlock {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ProductionTimeBlock", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_ResetButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.ResetButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Kpi_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Kpi.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_LabelReceiptPrinter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.LabelReceiptPrinter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_LicenseType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.LicenseType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_LogCourierLocationUpdates {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.LogCourierLocationUpdates", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Logos {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Logos", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Logos_HelperAllPurpose {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Logos.HelperAllPurpose", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Logos_HelperProviderIcon {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Logos.HelperProviderIcon", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Logos_HelperReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Logos.HelperReceipt", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Marketing {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Marketing", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Marketing_AudienceTargeting_CustomSelectionActive {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Marketing.AudienceTargeting.CustomSelectionActive", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Marketing_AudienceTargeting_CustomSelectionActive_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Marketing.AudienceTargeting.CustomSelectionActive.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Marketing_AudienceTargeting_CustomSelectionActivePopup_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Marketing.AudienceTargeting.CustomSelectionActivePopup.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Marketing_AudienceTargeting_CustomSelectionActivePopup_Warning {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Marketing.AudienceTargeting.CustomSelectionActivePopup.Warning", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Marketing_AudienceTargeting_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Marketing.AudienceTargeting.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_MaxDiscountAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.MaxDiscountAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_MaxDiscountPercentage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.MaxDiscountPercentage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_MaxDriverApps {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.MaxDriverApps", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_MaxDriverAppsMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.MaxDriverAppsMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Minutes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Minutes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_MultiSafePay {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.MultiSafePay", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_MultiSafePay_Button_Disconnect {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.MultiSafePay.Button.Disconnect", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_MultiSafePay_Button_SetUpText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.MultiSafePay.Button.SetUpText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_MultiSafePay_Link {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.MultiSafePay.Link", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OnlinePaymentAtDoor {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OnlinePaymentAtDoor", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OnlinePaymentAtDoor_DisableButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OnlinePaymentAtDoor.DisableButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OnlinePaymentAtDoor_DisabledHelperText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OnlinePaymentAtDoor.DisabledHelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OnlinePaymentAtDoor_HelperText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OnlinePaymentAtDoor.HelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OnlinePaymentAtDoor_SetupButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OnlinePaymentAtDoor.SetupButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OnlinePaymentProvider {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OnlinePaymentProvider", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Order {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Order", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Order_HelperAverageOrderPrepTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Order.HelperAverageOrderPrepTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Order_HelperResetProcessingTimes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Order.HelperResetProcessingTimes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OrderNumberReset {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OrderNumberReset", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OrderNumberReset_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OrderNumberReset.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OrderNumberReset_Manually_ButtonText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OrderNumberReset.Manually.ButtonText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OrderNumberReset_Manually_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OrderNumberReset.Manually.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OrderNumberReset_Manually_Tittle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OrderNumberReset.Manually.Tittle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OrderNumberReset_SelectBoxText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OrderNumberReset.SelectBoxText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OrderVisibilityAndPrintTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OrderVisibilityAndPrintTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OrderVisibilityAndPrintTimeInHours {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OrderVisibilityAndPrintTimeInHours", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_OrderVisibilityAndPrintTimeInHoursDescription {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.OrderVisibilityAndPrintTimeInHoursDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Other_AlarmSound {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Other.AlarmSound", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Other_AlarmSoundInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Other.AlarmSoundInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Other_AlarmSoundPlay {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Other.AlarmSoundPlay", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Other_MaximumChange {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Other.MaximumChange", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Other_MaximumChangeInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Other.MaximumChangeInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Payment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Payment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PaymentProvider {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PaymentProvider", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PaymentProvider_ClientTerminalId {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PaymentProvider.ClientTerminalId", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PaymentProvider_CMAlert {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PaymentProvider.CMAlert", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PaymentProvider_CurrencyCode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PaymentProvider.CurrencyCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PaymentProvider_DefaultTerminalId {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PaymentProvider.DefaultTerminalId", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PaymentProvider_ErrorOnSave {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PaymentProvider.ErrorOnSave", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PaymentProvider_ErrorTest {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PaymentProvider.ErrorTest", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PaymentProvider_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PaymentProvider.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PaymentProvider_SendTestTransaction {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PaymentProvider.SendTestTransaction", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PaymentProvider_TransactionCreated {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PaymentProvider.TransactionCreated", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PaymentProvider_TransactionNotCreated {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PaymentProvider.TransactionNotCreated", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PhoneValidation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PhoneValidation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PhoneValidationType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PhoneValidationType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PhoneValidationTypeDescription {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PhoneValidationTypeDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Piggy_DisconnetDialogCancelButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Piggy.DisconnetDialogCancelButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Piggy_DisconnetDialogContent {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Piggy.DisconnetDialogContent", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Piggy_DisconnetDialogDisconnectButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Piggy.DisconnetDialogDisconnectButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Piggy_DisconnetDialogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Piggy.DisconnetDialogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_ApiKey {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.ApiKey", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_CloseButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.CloseButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Completed_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Completed.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Completed_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Completed.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Connection_Status_APICorrect {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Connection.Status.APICorrect", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Connection_Status_APINotCorrect {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Connection.Status.APINotCorrect", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Connection_Status_Checking {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Connection.Status.Checking", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Connection_Status_NoConnection {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Connection.Status.NoConnection", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Guide_1 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.1", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Guide_2_1 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.1", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Guide_2_2 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.2", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Guide_2_3 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.3", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Guide_2_4 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.4", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Guide_2_5 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.5", resourceCulture);
            }
        }
    }
}
