namespace DalleRio.Application.Localization.LanguageResources;

public partial class Global
{
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_AllGiftCards {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.AllGiftCards", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Create_BoostRevenue_Description {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Create.BoostRevenue.Description", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Create_BoostRevenue_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Create.BoostRevenue.Title", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Create_Button_Label {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Create.Button.Label", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Create_Description {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Create.Description", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Create_EffortlessMarketing_Description {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Create.EffortlessMarketing.Description", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Create_EffortlessMarketing_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Create.EffortlessMarketing.Title", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Create_SimplifiedManagement_Description {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Create.SimplifiedManagement.Description", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Create_SimplifiedManagement_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Create.SimplifiedManagement.Title", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Create_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Create.Title", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_CreateButtonText {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.CreateButtonText", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Description {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Description", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_DetailOf {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.DetailOf", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_History {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.History", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_HistoryTable_Code {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.HistoryTable.Code", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_HistoryTable_Date {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.HistoryTable.Date", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_HistoryTable_GiftCardValueSpent {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.HistoryTable.GiftCardValueSpent", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_HistoryTable_NoOrderDetail {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.HistoryTable.NoOrderDetail", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_HistoryTable_ReceiptNumber {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.HistoryTable.ReceiptNumber", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_HistoryTable_RemainingAmount {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.HistoryTable.RemainingAmount", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_HistoryTable_SourceOfTransaction {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.HistoryTable.SourceOfTransaction", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_HistoryTable_StoreSpent {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.HistoryTable.StoreSpent", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_HistoryTable_TransactionType {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.HistoryTable.TransactionType", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_SearchHistoryPlaceholder {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.SearchHistoryPlaceholder", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_SearchPlaceholder {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.SearchPlaceholder", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_ActivationDate {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.ActivationDate", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_Code {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.Code", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_CreationDate {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.CreationDate", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_Delete_ConfirmDescription {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.Delete.ConfirmDescription", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_Delete_ConfirmTitle {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.Delete.ConfirmTitle", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_DeleteSuccess {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.DeleteSuccess", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_DeleteTitle {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.DeleteTitle", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_EditTitle {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.EditTitle", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_Filter_Active {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.Filter.Active", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_Filter_NonActive {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.Filter.NonActive", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_RemainingAmount {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.RemainingAmount", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_SpentAmount {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.SpentAmount", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_TotalAmount {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.TotalAmount", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Table_ValidUntil {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Table.ValidUntil", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.Title", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_ViewHistory {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.ViewHistory", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Button {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Button", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_CodeInvalidText {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.CodeInvalidText", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Description {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Description", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Error_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Error.Title", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_ExpiryDateInvalidText {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.ExpiryDateInvalidText", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_NeedHelpText {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.NeedHelpText", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_OverwriteCheckbox {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.OverwriteCheckbox", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Preview_Code {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Preview.Code", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Preview_Description {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Preview.Description", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Preview_Message {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Preview.Message", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Preview_StoresAllText {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Preview.StoresAllText", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Preview_StoresPlaceholder {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Preview.StoresPlaceholder", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Preview_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Preview.Title", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Preview_ValidUntil {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Preview.ValidUntil", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Preview_Value {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Preview.Value", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Success {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Success", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_SuccessMessage {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.SuccessMessage", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.Title", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_UploadButton {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.UploadButton", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_Import_ValueInvalidText {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Import.ValueInvalidText", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_ReportName {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.ReportName", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_GiftCard_SheetName {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.SheetName", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_InvalidConfig {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.InvalidConfig", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Cancel {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Cancel", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Dialogs_AdjustCustomerPointBalanceDialog_AcitonButton_AdjustPointBalance {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Dialogs.AdjustCustomerPointBalanceDialog.AcitonButton.AdjustPointBalance", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Dialogs_AdjustCustomerPointBalanceDialog_AcitonButton_Cancel {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Dialogs.AdjustCustomerPointBalanceDialog.AcitonButton.Cancel", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Dialogs_AdjustCustomerPointBalanceDialog_NewBalance {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Dialogs.AdjustCustomerPointBalanceDialog.NewBalance", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Dialogs_AdjustCustomerPointBalanceDialog_PointAdjustAmount_HelperText {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Dialogs.AdjustCustomerPointBalanceDialog.PointAdjustAmount.HelperText", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Dialogs_AdjustCustomerPointBalanceDialog_PointAdjustAmount_Label {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Dialogs.AdjustCustomerPointBalanceDialog.PointAdjustAmount.Label", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Dialogs_AdjustCustomerPointBalanceDialog_PointAdjustAmount_Placeholder {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Dialogs.AdjustCustomerPointBalanceDialog.PointAdjustAmount.Placeholder", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Dialogs_AdjustCustomerPointBalanceDialog_ReasonForAdjustment_HelperText {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Dialogs.AdjustCustomerPointBalanceDialog.ReasonForAdjustment.HelperText", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Dialogs_AdjustCustomerPointBalanceDialog_ReasonForAdjustment_Label {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Dialogs.AdjustCustomerPointBalanceDialog.ReasonForAdjustment.Label", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Dialogs_AdjustCustomerPointBalanceDialog_ReasonForAdjustment_Placeholder {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Dialogs.AdjustCustomerPointBalanceDialog.ReasonForAdjustment.Placeholder", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Dialogs_AdjustCustomerPointBalanceDialog_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Dialogs.AdjustCustomerPointBalanceDialog.Title", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Enums_ActivityFilterTypes_Accretion {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Enums.ActivityFilterTypes.Accretion", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Enums_ActivityFilterTypes_AccretionNotEligible {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Enums.ActivityFilterTypes.AccretionNotEligible", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Enums_ActivityFilterTypes_All {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Enums.ActivityFilterTypes.All", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Enums_ActivityFilterTypes_Cancellation {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Enums.ActivityFilterTypes.Cancellation", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Enums_ActivityFilterTypes_Deletion {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Enums.ActivityFilterTypes.Deletion", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Enums_ActivityFilterTypes_Expiration {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Enums.ActivityFilterTypes.Expiration", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Enums_ActivityFilterTypes_Reduction {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Enums.ActivityFilterTypes.Reduction", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Enums_ActivityFilterTypes_ReductionCancellation {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Enums.ActivityFilterTypes.ReductionCancellation", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_LoyaltyProgramPage_Page_Description {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.LoyaltyProgramPage.Page.Description", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_LoyaltyProgramPage_Page_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.LoyaltyProgramPage.Page.Title", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_LoyaltyProgramPage_Sidebar_Activity {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.LoyaltyProgramPage.Sidebar.Activity", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_LoyaltyProgramPage_Sidebar_Overview {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.LoyaltyProgramPage.Sidebar.Overview", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_LoyaltyProgramPage_Sidebar_Settings {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.LoyaltyProgramPage.Sidebar.Settings", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Successful {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Successful", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Activity_Table_Filter {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Activity.Table.Filter", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Activity_Table_Header_Activity {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Activity.Table.Header.Activity", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Activity_Table_Header_Customer {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Activity.Table.Header.Customer", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Activity_Table_Header_Date {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Activity.Table.Header.Date", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Activity_Table_Header_OrderNumber {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Activity.Table.Header.OrderNumber", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Activity_Table_Header_Points {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Activity.Table.Header.Points", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_ActivateAccount_Success {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.ActivateAccount.Success", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_AdjustCustomerPointBalance_InProcess {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.AdjustCustomerPointBalance.InProcess", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_AdjustCustomerPointBalance_Success {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.AdjustCustomerPointBalance.Success", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_DeactiveAccount_Success {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.DeactiveAccount.Success", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_DeleteAccount_Success {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.DeleteAccount.Success", resourceCulture);
        }
    }
}
