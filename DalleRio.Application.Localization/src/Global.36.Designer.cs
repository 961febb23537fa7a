namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccountStep_WrongAccountId {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountS" +
                        "tep.WrongAccountId", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ValidationErrors_CantGetStore {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationError" +
                        "s.CantGetStore", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ValidationErrors_CantGetStoreCurrency {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationError" +
                        "s.CantGetStoreCurrency", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ValidationErrors_CantGetStoreOwner {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationError" +
                        "s.CantGetStoreOwner", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ValidationErrors_SelectedHubSpotContactEmailEmpty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationError" +
                        "s.SelectedHubSpotContactEmailEmpty", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ValidationErrors_StoreBusinessNumberEmpty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationError" +
                        "s.StoreBusinessNumberEmpty", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ValidationErrors_StoreISOCountryCodeEmpty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationError" +
                        "s.StoreISOCountryCodeEmpty", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ValidationErrors_StoreNameEmpty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationError" +
                        "s.StoreNameEmpty", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ValidationErrors_StoreOwnerNameEmpty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationError" +
                        "s.StoreOwnerNameEmpty", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ValidationErrors_StoreTaxNumberEmpty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationError" +
                        "s.StoreTaxNumberEmpty", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ValidationErrors_StoreWebsiteEmpty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationError" +
                        "s.StoreWebsiteEmpty", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ValidationErrors_StoreWebsiteInvalid {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationError" +
                        "s.StoreWebsiteInvalid", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_OnImageDeleted_AreYouSure {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.OnImageDeleted.AreYouSure", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_OnImageDeleted_DeletingResource {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.OnImageDeleted.DeletingResource", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_OrderListLayout_EnableTimelineAlert {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.OrderListLayout.EnableTimelineAlert", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_OrderListLayout_EnableTimelineSwitch {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.OrderListLayout.EnableTimelineSwitch", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_OrderListLayout_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.OrderListLayout.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_SaveFile_LogoCantDeleted {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.SaveFile.LogoCantDeleted", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_SaveFile_LogoCantUploaded {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.SaveFile.LogoCantUploaded", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_SaveFile_LogoDeleted {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.SaveFile.LogoDeleted", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_SaveFile_LogoUploaded {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.SaveFile.LogoUploaded", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_SettingInformationCouldntRetrieved {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.SettingInformationCouldntRetrieved", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_TestSms {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.TestSms", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_Close {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.Close", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_Close_Process_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.Close.Process.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_DisableDelivery {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.DisableDelivery", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_DisableDelivery_Process_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.DisableDelivery.Process.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_DisableTakeOut {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.DisableTakeOut", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_DisableTakeOut_Process_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.DisableTakeOut.Process.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_EnableDelivery {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.EnableDelivery", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_EnableDelivery_Process_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.EnableDelivery.Process.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_EnableTakeOut {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.EnableTakeOut", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_EnableTakeOut_Process_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.EnableTakeOut.Process.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_Open {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.Open", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_Open_Process_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.Open.Process.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_Process_Error {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.Process.Error", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_Status_Close {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.Status.Close", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_Status_Open {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.Status.Open", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_TempClose {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.TempClose", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_TempClose_Process_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.TempClose.Process.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_WebSiteCloseReasonDialog_Reason {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.WebSiteCloseReasonDialog.Reason", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_WebSiteCloseReasonDialog_ReasonAlert {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.WebSiteCloseReasonDialog.ReasonAlert", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_WebSite_WebSiteCloseReasonDialog_ReasonofClose {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.WebSite.WebSiteCloseReasonDialog.ReasonofClose", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AddSmsRule {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AddSmsRule", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AddSMSRuleSetting_Active {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.Active", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AddSMSRuleSetting_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AddSMSRuleSetting_LoadingProvidersMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.LoadingProvidersMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AddSMSRuleSetting_Name {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.Name", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AddSMSRuleSetting_NoProvidersMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.NoProvidersMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AddSMSRuleSetting_ProviderIconTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.ProviderIconTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AddSMSRuleSetting_Save {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.Save", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AddSMSRuleSetting_SmsMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.SmsMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AddSMSRuleSetting_TypeSmsMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.TypeSmsMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AddSMSRuleSetting_ValidationSmsRuleName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.ValidationSmsRuleName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AllowClockInClockout {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AllowClockInClockout", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AllowClockInClockoutAlert {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AllowClockInClockoutAlert", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AllPurpose {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AllPurpose", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_APIKey {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.APIKey", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ASAP {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ASAP", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ASAPMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ASAPMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AvailableLicenses {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AvailableLicenses", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AvailableLicensesMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AvailableLicensesMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AverageOrderDeliveryTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AverageOrderDeliveryTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_AverageOrderPrepTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.AverageOrderPrepTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CombineKitchenReceipts {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CombineKitchenReceipts", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CombineKitchenReceipts_HelperText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CombineKitchenReceipts.HelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Communications {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Communications", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Conneqtech_DisconnetDialogCancelButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Conneqtech.DisconnetDialogCancelButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Conneqtech_DisconnetDialogContent {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Conneqtech.DisconnetDialogContent", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Conneqtech_DisconnetDialogDisconnectButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Conneqtech.DisconnetDialogDisconnectButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Conneqtech_DisconnetDialogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Conneqtech.DisconnetDialogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_ApplicationID {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.ApplicationID", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_CloseButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.CloseButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_Completed_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Completed.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_Completed_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Completed.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_Connection_Status_ConnectionFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Connection.Status.Connectio" +
                        "nFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_Connection_Status_ConnectionSuccess {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Connection.Status.Connectio" +
                        "nSuccess", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_Connection_Status_NoConnection {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Connection.Status.NoConnect" +
                        "ion", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_InfoButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.InfoButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_Password {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Password", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_Step_Complete_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Step.Complete.Description" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_Step_Complete_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Step.Complete.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_Step_Setup_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Step.Setup.Cancel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_Step_Setup_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Step.Setup.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ConneqtechSetupDialog_Username {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Username", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerCashPayment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerCashPayment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerCashPaymentComment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerCashPaymentComment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerCashPaymentMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerCashPaymentMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_Background_Color {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.Background.Color", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_Background_ImageUpload {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.Background.ImageUpload", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_Background_Style {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.Background.Style", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_Background_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.Background.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_Background_TransitionInterval {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.Background.TransitionInterva" +
                        "l", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_Background_TransitionMetod {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.Background.TransitionMetod", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_Background_VideoUrl {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.Background.VideoUrl", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_Background_VideoUrl_Placeholder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.Background.VideoUrl.Placeh" +
                        "older", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_HeaderText_FontColor {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.HeaderText.FontColor", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_HeaderText_FontFamily {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.HeaderText.FontFamily", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_HeaderText_FontSize {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.HeaderText.FontSize", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_HeaderText_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.HeaderText.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_Preview {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.Preview", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_ProductText_FontFamily {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.ProductText.FontFamily", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_ProductText_FontSize {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.ProductText.FontSize", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_ProductText_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.ProductText.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_UseCustomerScreen_SwitchText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.UseCustomerScreen.SwitchText" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenDisplay_UseCustomerScreen_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenDisplay.UseCustomerScreen.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerScreenPreview_Modal_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerScreenPreview.Modal.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreen_FileUploadErrorMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreen.FileUploadErrorMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_BackgroundColorOfDoneSection {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.BackgroundColorOfDon" +
                        "eSection", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_BackgroundColorOfPreperationSection {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.BackgroundColorOfPre" +
                        "perationSection", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_CustomerWaitingScreenDisplay_BackGroundImage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.BackGroundImage", resourceCulture);
            }
        }
    }
}
