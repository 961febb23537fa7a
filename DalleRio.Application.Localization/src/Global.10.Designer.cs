namespace DalleRio.Application.Localization.LanguageResources {
    using System;
    
    
    public partial class Global {
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_AllOrderTypes {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.AllOrderTypes", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_AlwaysActive {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.AlwaysActive", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Amount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Amount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_AutoAdd {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.AutoAdd", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Automatic {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Automatic", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_AvailableForTypeOfOrders {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.AvailableForTypeOfOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Choice_Amount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Choice.Amount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Choice_Continue {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Choice.Continue", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Choice_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Choice.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Choice_FreeItemChoice {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Choice.FreeItemChoice", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Choice_FreeProduct {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Choice.FreeProduct", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Choice_Percentage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Choice.Percentage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Code {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Code", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_CustomAmount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.CustomAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_CustomDate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.CustomDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_CustomDays {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.CustomDays", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_CustomTypes {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.CustomTypes", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_DaysOfWeek {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.DaysOfWeek", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Everyday {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Everyday", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_ExpirationDate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.ExpirationDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_HowToAddDiscount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.HowToAddDiscount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_ManualInput {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.ManualInput", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_MinAmount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.MinAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Name {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Name", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_NumberOfUses {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.NumberOfUses", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_RepeatAction {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.RepeatAction", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_SelectProduct {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.SelectProduct", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_SelectProductGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.SelectProductGroup", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_StillToBeUsed {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.StillToBeUsed", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Unlimited {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Unlimited", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_ValidUntil {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.ValidUntil", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discount_Value {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discount.Value", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_Discounts {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.Discounts", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_Add {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.Add", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_AdjustGiftCardDialog_AdjustGiftCardButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.AdjustGiftCardDialog.AdjustGiftCardButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_AdjustGiftCardDialog_AdjustGiftCardTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.AdjustGiftCardDialog.AdjustGiftCardTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_AdjustGiftCardDialog_AdjustmentAmount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.AdjustGiftCardDialog.AdjustmentAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_AdjustGiftCardDialog_AdjustmentAmountLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.AdjustGiftCardDialog.AdjustmentAmountLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_AdjustGiftCardDialog_AdjustmentAmountPlaceHolder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.AdjustGiftCardDialog.AdjustmentAmountPlaceHolder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_AdjustGiftCardDialog_CancelButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.AdjustGiftCardDialog.CancelButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_AdjustGiftCardDialog_NewAmount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.AdjustGiftCardDialog.NewAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_AdjustGiftCardDialog_SelectedStoreLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.AdjustGiftCardDialog.SelectedStoreLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_AdjustGiftCardDialog_SelectedStorePlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.AdjustGiftCardDialog.SelectedStorePlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_AdjustGiftCardDialog_SuccessMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.AdjustGiftCardDialog.SuccessMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_Code {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.Code", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_Export_ExportCsv {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.Export.ExportCsv", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_Export_ExportExcel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.Export.ExportExcel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_Filter {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.Filter", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_MinAmount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.MinAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_Print {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.Print", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_ValidUntil {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.ValidUntil", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCard_Value {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCard.Value", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_GiftCards {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.GiftCards", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Marketing_LoyaltySystem {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Marketing.LoyaltySystem", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_OpeningTime_BreadCrumb {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.OpeningTime.BreadCrumb", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_Restaurant {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.Restaurant", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_RestaurantDesigner {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.RestaurantDesigner", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_StoreMarketing_Discount_Discounts {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.StoreMarketing.Discount.Discounts", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_StoreMarketing_GiftCard_GiftCards {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.StoreMarketing.GiftCard.GiftCards", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Stores_StoreMarketing_Marketing {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Stores.StoreMarketing.Marketing", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Store_Configuration_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Store.Configuration.Label", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_AddConnectionRequest {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.AddConnectionRequest", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_AddNewConnection {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.AddNewConnection", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_CloseDialogMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.CloseDialogMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ConnectionRequestDidntSave {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ConnectionRequestDidntSave", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ConnectionRequestOverview {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ConnectionRequestOverview", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ConnectionRequestSave {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ConnectionRequestSave", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ConnectionsOverview {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ConnectionsOverview", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ConnectionType {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ConnectionType", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_Delete_Failed_Message {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.Delete.Failed.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_Delete_Success_Message {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.Delete.Success.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_Expires {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.Expires", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_Filter {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.Filter", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_RequestDialog_ClickForIntroductions {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.RequestDialog.ClickForIntroductions", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_RequestDialog_ExpireIn {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.RequestDialog.ExpireIn", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_CDCLastConnected {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.CDCLastConnected", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_CDCLastUpdated {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.CDCLastUpdated", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_CDCVersion {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.CDCVersion", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_CpuInfo {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.CpuInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_DiskInfo {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.DiskInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_General {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.General", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_HostName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.HostName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_MemoryInfo {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.MemoryInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_NetworkInfo {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.NetworkInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_OsVersion {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.OsVersion", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_PrinterInfo {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.PrinterInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_SendCommand {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.SendCommand", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_SendCommand_Content {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.SendCommand.Content", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_SendCommand_Email {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.SendCommand.Email", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_SendCommand_Failed_Message {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.SendCommand.Failed.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_SendCommand_Send {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.SendCommand.Send", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_SendCommand_Success_Message {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.SendCommand.Success.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_SendCommand_Type {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.SendCommand.Type", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_TeamViewerId {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.TeamViewerId", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionInfoDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionInfoDialog.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionRequestDialog_ConnectionRequestExpired {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionRequestDialog.ConnectionRequestExpired", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Connection_ViewConnectionRequestDialog_ConnectionSetupCorrectly {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Connection.ViewConnectionRequestDialog.ConnectionSetupCorrectly", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_AddNewBlock {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.AddNewBlock", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_DeliveryAreaDesc1 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.DeliveryAreaDesc1", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_DeliveryAreaDesc2 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.DeliveryAreaDesc2", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_DeliveryAreaHeader {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.DeliveryAreaHeader", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_DeliveryAreaInfoAlert {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.DeliveryAreaInfoAlert", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_DeliveryBlock_SelectedAreaTypeChanged_Body {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.DeliveryBlock.SelectedAreaTypeChanged.Body", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_Actions {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.Actions", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_Active {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.Active", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_CreateMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.CreateMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_DeleteMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.DeleteMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_DeliveryCosts {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.DeliveryCosts", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_FreeFrom {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.FreeFrom", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_Header {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_ImportKMLFile {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.ImportKMLFile", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_ImportKMLFileButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.ImportKMLFileButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_MinimumAmount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.MinimumAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_Name {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.Name", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_Save {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.Save", resourceCulture);
            }
        }
    }
}
