namespace DalleRio.Application.Localization.LanguageResources {
    using System;
    
    public partial class Global {
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Guide_2_6 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.6", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Guide_2_7 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.7", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_InfoButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.InfoButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Step_Complete_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Step.Complete.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Step_Complete_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Step.Complete.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Step_Setup_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Step.Setup.Cancel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Step_Setup_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Step.Setup.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_Step_Setup_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Step.Setup.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_UsePiggyTabletSwitchDesc {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.UsePiggyTabletSwitchDesc", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PiggySetupDialog_UsePiggyTabletTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PiggySetupDialog.UsePiggyTabletTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PrintBarcodeOnReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PrintBarcodeOnReceipt", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PrintBarcodeOnReceiptHelper {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PrintBarcodeOnReceiptHelper", resourceCulture);
            }
        }

        public static string DalleRio_Web_Components_Store_Settings_Printers_AssignedPrinter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Printers.AssignedPrinter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Printers_LabelPrinter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Printers.LabelPrinter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PrinterSettings_ExtraTextOnCustomerReceipts {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PrinterSettings.ExtraTextOnCustomerReceipts", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PrinterSettings_ExtraTextOnCustomerReceiptsInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PrinterSettings.ExtraTextOnCustomerReceiptsInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PrinterSettings_ExtraTextOnCustomerReceiptsInfoMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PrinterSettings.ExtraTextOnCustomerReceiptsInfoMessag" +
                        "e", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PrintGroupNamesInReceipts {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PrintGroupNamesInReceipts", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PrintGroupNamesInReceiptsHelperText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PrintGroupNamesInReceiptsHelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PrintLabelsUponOrderCreation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PrintLabelsUponOrderCreation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_PrintLabelsUponOrderCreationInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.PrintLabelsUponOrderCreationInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ProcessingTimes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ProcessingTimes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Profiles_AddNewProfile {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Profiles.AddNewProfile", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Profiles_AddNewProfilePlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Profiles.AddNewProfilePlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Profiles_ProfileName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Profiles.ProfileName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ProviderIcon {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ProviderIcon", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_QuickComplete {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.QuickComplete", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_QuickCompleteMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.QuickCompleteMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_QuickCompleteSettingModal_Header {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.QuickCompleteSettingModal.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_QuickCompleteSettingModal_Message {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.QuickCompleteSettingModal.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Receipt {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Receipt", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_RemarksOnOrderListRows {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.RemarksOnOrderListRows", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_RemarksOnOrderListRowsDescription {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.RemarksOnOrderListRowsDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_RemarksOnOrderListRowsLabelText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.RemarksOnOrderListRowsLabelText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ResetProcessingTimes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ResetProcessingTimes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SelectedQuickComplete {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SelectedQuickComplete", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SenderName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SenderName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SendTestSms_PhoneNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SendTestSms.PhoneNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SendTestSms_Send {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SendTestSms.Send", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SendTestSms_SmsCouldNotBeSent {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SendTestSms.SmsCouldNotBeSent", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SendTestSms_SmsMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SendTestSms.SmsMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SendTestSms_SmsSent {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SendTestSms.SmsSent", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SendTestSms_Validation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SendTestSms.Validation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SetupTSE {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SetupTSE", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SetupTSEIntegrationSettings_CreateTSE {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SetupTSEIntegrationSettings.CreateTSE", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SetupTSEIntegrationSettings_CreateTSSFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SetupTSEIntegrationSettings.CreateTSSFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SetupTSEIntegrationSettings_FiskalyAPIKey {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SetupTSEIntegrationSettings.FiskalyAPIKey", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SetupTSEIntegrationSettings_FiskalyAPISecret {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SetupTSEIntegrationSettings.FiskalyAPISecret", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SetupTSEIntegrationSettings_Header {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SetupTSEIntegrationSettings.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SetupTSEIntegrationSettings_InvalidForm {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SetupTSEIntegrationSettings.InvalidForm", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SetupTSEIntegrationSettings_InvalidPINCodeLength {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SetupTSEIntegrationSettings.InvalidPINCodeLength", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SetupTSEIntegrationSettings_PINCode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SetupTSEIntegrationSettings.PINCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ShowChoicesOnTheLabels {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ShowChoicesOnTheLabels", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ShowPaymentScreen {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ShowPaymentScreen", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ShowPaymentScreenDisabledTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ShowPaymentScreenDisabledTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ShowPaymentScreenMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ShowPaymentScreenMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SMS {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SMS", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SmsFunctionalities {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SmsFunctionalities", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SmsFunctionalitiesInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SmsFunctionalitiesInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SmsRuleTable_Actions {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SmsRuleTable.Actions", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SmsRuleTable_Active {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SmsRuleTable.Active", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SmsRuleTable_Delete {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SmsRuleTable.Delete", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SmsRuleTable_Edit {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SmsRuleTable.Edit", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SmsRuleTable_Name {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SmsRuleTable.Name", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SmsRuleTable_ProviderIconTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SmsRuleTable.ProviderIconTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SmsRuleTable_Providers {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SmsRuleTable.Providers", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SmsRuleTable_TextMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SmsRuleTable.TextMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SmsRuleTable_Type {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SmsRuleTable.Type", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_StoreCustomization {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.StoreCustomization", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_StoreCustomization_AllPurpose {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.StoreCustomization.AllPurpose", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_StoreCustomization_ExtraTextOnCustomerReceipts {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.StoreCustomization.ExtraTextOnCustomerReceipts", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_StoreCustomization_ExtraTextOnCustomerReceiptsInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.StoreCustomization.ExtraTextOnCustomerReceiptsInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_StoreCustomization_Logos {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.StoreCustomization.Logos", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_StoreCustomization_ProductLine {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.StoreCustomization.ProductLine", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_StoreCustomization_ProviderIcon {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.StoreCustomization.ProviderIcon", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_StoreCustomization_Receipt {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.StoreCustomization.Receipt", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_StoreCustomization_Website {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.StoreCustomization.Website", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_SystemLanguage_HelperText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.SystemLanguage.HelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Test {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Test", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Apicbase {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Apicbase", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Apicbase_Button_Connect {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Apicbase.Button.Connect", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Apicbase_Button_Disconnect {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Apicbase.Button.Disconnect", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Apicbase_Button_Import {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Apicbase.Button.Import", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_CMcom {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.CMcom", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_CMcomInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.CMcomInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_CMcomLink {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.CMcomLink", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_CMcomLinkInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.CMcomLinkInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Conneqtech {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Conneqtech", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Conneqtech_ConnectConneqtechButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Conneqtech.ConnectConneqtechButt" +
                        "on", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Conneqtech_DisConnectConneqtechButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Conneqtech.DisConnectConneqtech" +
                        "Button", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_EmptyCMcomLinkMesssage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.EmptyCMcomLinkMesssage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_InformationToBeSendTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.InformationToBeSendTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_IntegrationActive {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.IntegrationActive", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_IntegrationActiveWarning {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.IntegrationActiveWarning", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_InvalidCMcomLinkMesssage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.InvalidCMcomLinkMesssage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Prinora {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Prinora", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Prinora_Button_Connect {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Prinora.Button.Connect", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Prinora_Button_Disconnect {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Prinora.Button.Disconnect", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Prinora_LinkInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Prinora.LinkInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_OrderCreated {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.OrderCreated", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Piggy {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Piggy", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Piggy_ConnectPiggyButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Piggy.ConnectPiggyButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Piggy_DisConnectPiggyButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Piggy.DisConnectPiggyButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Piggy_InfoPart1 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Piggy.InfoPart1", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Piggy_InfoPart2Url {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Piggy.InfoPart2Url", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Piggy_InfoPart3 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Piggy.InfoPart3", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Piggy_InfoPart4 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Piggy.InfoPart4", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_StatusSetToCancelled {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.StatusSetToCancelled", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_StatusSetToComplete {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.StatusSetToComplete", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_StatusSetToKitchen {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.StatusSetToKitchen", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_StatusSetToKitchenReady {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.StatusSetToKitchenReady", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_StatusSetToUnderway {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.StatusSetToUnderway", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_ThirdPartyIntegrations_Wisteria {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.Wisteria", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSEConfigured {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSEConfigured", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSEIntegrationPUK_CreateCashRegisterFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.CreateCashRegisterFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSEIntegrationPUK_LogoutAdminFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.LogoutAdminFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSEIntegrationPUK_Message {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.Message", resourceCulture);
            }
        }
    }
}
