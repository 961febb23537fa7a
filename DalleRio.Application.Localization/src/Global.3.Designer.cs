namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_AddProviderButton {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.AddProviderButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_AddProviderDialog_Global {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.AddProviderDialog.Global", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_AddProviderDialog_Header {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.AddProviderDialog.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_AddProviderDialog_LinkButton {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.AddProviderDialog.LinkButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_AddProviderDialog_LoadingProvidersMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.AddProviderDialog.LoadingProvidersMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_AddProviderDialog_Local {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.AddProviderDialog.Local", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_AddProviderDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.AddProviderDialog.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_AddProviderDialog_NoProvidersMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.AddProviderDialog.NoProvidersMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_AddProviderDialog_Other {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.AddProviderDialog.Other", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_AddProviderDialog_ProviderButtonTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.AddProviderDialog.ProviderButtonTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_DeletedProductLine {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.DeletedProductLine", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_EditedProductLine {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.EditedProductLine", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_FailedGetStore {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.FailedGetStore", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_FilterProductLines {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.FilterProductLines", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_GenerateExternalMenuLinksDialog_CancelButtonText {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.GenerateExternalMenuLinksDialog.CancelButtonText", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_GenerateExternalMenuLinksDialog_Header {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.GenerateExternalMenuLinksDialog.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_GenerateExternalMenuLinksDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.GenerateExternalMenuLinksDialog.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_GenerateExternalMenuLinksDialog_NoSalesChannelMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.GenerateExternalMenuLinksDialog.NoSalesChannelMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_GenerateExternalMenuLinksDialog_ProviderName {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.GenerateExternalMenuLinksDialog.ProviderName", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_InsertProductLine_CreatedProductLine {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.InsertProductLine.CreatedProductLine", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_LinkedProviders {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.LinkedProviders", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_MakeAChoice {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.MakeAChoice", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_ProductLineCreated {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.ProductLineCreated", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_ProductLineListFilterNoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.ProductLineListFilterNoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_ProductLineName {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.ProductLineName", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_ProductLines_DeletedProductLine {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.ProductLines.DeletedProductLine", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_ProductLines_FailedGetProviders {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.ProductLines.FailedGetProviders", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_ProductLines_FailedRemoveProvider {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.ProductLines.FailedRemoveProvider", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_ProductLinesOverview {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.ProductLinesOverview", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_ProviderAdded {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.ProviderAdded", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_ProviderMetaDataDialog_Header {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.ProviderMetaDataDialog.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_ProviderMetaDataDialog_LinkButton {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.ProviderMetaDataDialog.LinkButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_ProviderMetaDataDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.ProviderMetaDataDialog.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_PublicConnectionId {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.PublicConnectionId", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_RemoveProviderButton {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.RemoveProviderButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_RemoveProviderDialog_ConfirmDialogHeader {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.RemoveProviderDialog.ConfirmDialogHeader", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_RemoveProviderDialog_ConfirmDialogMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.RemoveProviderDialog.ConfirmDialogMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_RemoveProviderDialog_Header {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.RemoveProviderDialog.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_RemoveProviderDialog_LoadingProvidersMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.RemoveProviderDialog.LoadingProvidersMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_RemoveProviderDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.RemoveProviderDialog.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_RemoveProviderDialog_NoProvidersMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.RemoveProviderDialog.NoProvidersMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_RemoveProviderDialog_ProviderButtonTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.RemoveProviderDialog.ProviderButtonTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_RemoveProviderDialog_UnlinkButton {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.RemoveProviderDialog.UnlinkButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_SalesChannelAdded {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.SalesChannelAdded", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_SendStatusUpdates {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.SendStatusUpdates", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLine_Tooltip_LinkedProviders {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLine.Tooltip.LinkedProviders", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_ProductLines {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.ProductLines", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_RelationCode {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.RelationCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Settings {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Settings", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Settings_EnableExperimentalFeatures {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Settings.EnableExperimentalFeatures", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Settings_EnableExperimentalFeatures_Warning {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Settings.EnableExperimentalFeatures.Warning", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Settings_HubspotContact {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Settings.HubspotContact", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_SSC_AddLabel {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.SSC.AddLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_StoreCityTitle {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.StoreCityTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_StoreCountryTitle {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.StoreCountryTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_StoreListFilterNoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.StoreListFilterNoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_StoreMarketing_Discounts {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.StoreMarketing.Discounts", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_StoreMarketing_GiftCards {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.StoreMarketing.GiftCards", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_StoreMarketing_Marketing {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.StoreMarketing.Marketing", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_StoreNameTitle {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.StoreNameTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_StoresOverview {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.StoresOverview", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_StoreStreetTitle {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.StoreStreetTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_TaxNumber {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.TaxNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_TaxNumberRequired {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.TaxNumberRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Terminate {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Terminate", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Termination_Date_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Termination.Date.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Termination_Reason {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Termination.Reason", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Termination_Remark {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Termination.Remark", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Termination_Steps_Completed {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Termination.Steps.Completed", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_UpdateFromHubspot {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.UpdateFromHubspot", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_UpdateStoreFromHubspotDialog_Data {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.UpdateStoreFromHubspotDialog.Data", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_UpdateStoreFromHubspotDialog_FailMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.UpdateStoreFromHubspotDialog.FailMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_UpdateStoreFromHubspotDialog_Header {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.UpdateStoreFromHubspotDialog.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_UpdateStoreFromHubspotDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.UpdateStoreFromHubspotDialog.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_UpdateStoreFromHubspotDialog_NewValue {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.UpdateStoreFromHubspotDialog.NewValue", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_UpdateStoreFromHubspotDialog_OldValue {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.UpdateStoreFromHubspotDialog.OldValue", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_UpdateStoreFromHubspotDialog_SuccessMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.UpdateStoreFromHubspotDialog.SuccessMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_UpdateStoreFromHubspotDialog_Update {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.UpdateStoreFromHubspotDialog.Update", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Website {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Website", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Website_BusinessOrders {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Website.BusinessOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Website_MostRequestedZipCodes {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Website.MostRequestedZipCodes", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Website_WebsiteOrders {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Website.WebsiteOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Store_Website_WebsiteReviews {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Store.Website.WebsiteReviews", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Stores {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Stores", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Stores_TerminateReasonDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Stores.TerminateReasonDialog.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_SystemLanguage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.SystemLanguage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_GiftCardImportToolDialog_ChooseCsvFile {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.GiftCardImportToolDialog.ChooseCsvFile", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_GiftCardImportToolDialog_Failed {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.GiftCardImportToolDialog.Failed", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_GiftCardImportToolDialog_Header {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.GiftCardImportToolDialog.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_GiftCardImportToolDialog_Import {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.GiftCardImportToolDialog.Import", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_GiftCardImportToolDialog_ImportEmptyGiftCards {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.GiftCardImportToolDialog.ImportEmptyGiftCards", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_GiftCardImportToolDialog_ImportFailed {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.GiftCardImportToolDialog.ImportFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_GiftCardImportToolDialog_ImportSuccess {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.GiftCardImportToolDialog.ImportSuccess", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_GiftCardImportToolDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.GiftCardImportToolDialog.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_GiftCardImportToolDialog_Store {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.GiftCardImportToolDialog.Store", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_GiftCardImportToolDialog_Success {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.GiftCardImportToolDialog.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportCustomers {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportCustomers", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportCustomersToolDialog_ChooseCsvFile {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportCustomersToolDialog.ChooseCsvFile", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportCustomersToolDialog_Failed {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportCustomersToolDialog.Failed", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportCustomersToolDialog_Header {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportCustomersToolDialog.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportCustomersToolDialog_Import {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportCustomersToolDialog.Import", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportCustomersToolDialog_ImportFailed {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportCustomersToolDialog.ImportFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportCustomersToolDialog_ImportSuccess {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportCustomersToolDialog.ImportSuccess", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportCustomersToolDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportCustomersToolDialog.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportCustomersToolDialog_Store {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportCustomersToolDialog.Store", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportCustomersToolDialog_Success {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportCustomersToolDialog.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportGiftCards {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportGiftCards", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_ImportLoyaltyCustomers {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.ImportLoyaltyCustomers", resourceCulture);
            }
        }
    }
}
