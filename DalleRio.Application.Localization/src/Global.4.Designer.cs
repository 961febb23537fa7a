namespace DalleRio.Application.Localization.LanguageResources {
    using System;
    
    
    public partial class Global {
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_LoyaltyCustomersImportToolDialog_ChooseCsvFile {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.LoyaltyCustomersImportToolDial" +
                        "og.ChooseCsvFile", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_LoyaltyCustomersImportToolDialog_Failed {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.LoyaltyCustomersImportToolDial" +
                        "og.Failed", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_LoyaltyCustomersImportToolDialog_Header {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.LoyaltyCustomersImportToolDial" +
                        "og.Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_LoyaltyCustomersImportToolDialog_Import {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.LoyaltyCustomersImportToolDial" +
                        "og.Import", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_LoyaltyCustomersImportToolDialog_ImportFailed {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.LoyaltyCustomersImportToolDial" +
                        "og.ImportFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_LoyaltyCustomersImportToolDialog_ImportSuccess {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.LoyaltyCustomersImportToolDial" +
                        "og.ImportSuccess", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_LoyaltyCustomersImportToolDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.LoyaltyCustomersImportToolDial" +
                        "og.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_LoyaltyCustomersImportToolDialog_Store {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.LoyaltyCustomersImportToolDial" +
                        "og.Store", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_Tools_LoyaltyCustomersImportToolDialog_Success {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.Tools.LoyaltyCustomersImportToolDial" +
                        "og.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_UpdateFromHubspot {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.UpdateFromHubspot", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_UpdateOrganisationFromHubspotDialog_Data {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.UpdateOrganisationFromHubspotDialog." +
                        "Data", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_UpdateOrganisationFromHubspotDialog_FailMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.UpdateOrganisationFromHubspotDialog." +
                        "FailMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_UpdateOrganisationFromHubspotDialog_Header {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.UpdateOrganisationFromHubspotDialog." +
                        "Header", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_UpdateOrganisationFromHubspotDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.UpdateOrganisationFromHubspotDialog." +
                        "Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_UpdateOrganisationFromHubspotDialog_NewValue {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.UpdateOrganisationFromHubspotDialog." +
                        "NewValue", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_UpdateOrganisationFromHubspotDialog_OldValue {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.UpdateOrganisationFromHubspotDialog." +
                        "OldValue", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_UpdateOrganisationFromHubspotDialog_SuccessMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.UpdateOrganisationFromHubspotDialog." +
                        "SuccessMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Organisation_UpdateOrganisationFromHubspotDialog_Update {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Organisation.UpdateOrganisationFromHubspotDialog." +
                        "Update", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_ArchivePosMessage_Success_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.ArchivePosMessage.Success.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Choose_Save_Error_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Choose.Save.Error.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_DetailView_Title_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.DetailView.Title.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Message_Save_Error_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Message.Save.Error.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_MessageType_Save_Error_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.MessageType.Save.Error.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_MessageType_Save_Success_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.MessageType.Save.Success.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_PosMessageDetails_Close_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.PosMessageDetails.Close.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_PosMessageDetails_Table_Column_Group {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.PosMessageDetails.Table.Column.Group", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_PosMessageDetails_Table_Column_Organisation {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.PosMessageDetails.Table.Column.Organis" +
                        "ation", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_PosMessageDetails_Table_Column_ServiceTypes {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.PosMessageDetails.Table.Column.Service" +
                        "Types", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_PosMessageDetails_Table_Column_Store {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.PosMessageDetails.Table.Column.Store", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_PosMessageDetails_Table_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.PosMessageDetails.Table.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Send_Confirm_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Send.Confirm.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Send_ConfirmTitle {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Send.ConfirmTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_ActiveMessage_History_Table_Action {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.ActiveMessage.History.Table.Actio" +
                        "n", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_ActiveMessage_History_Table_ActionButton_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.ActiveMessage.History.Table.Actio" +
                        "nButton.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_ActiveMessage_History_Table_Date {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.ActiveMessage.History.Table.Date", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_ActiveMessage_History_Table_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.ActiveMessage.History.Table.Messa" +
                        "ge", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_ActiveMessage_History_Table_Messagetype {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.ActiveMessage.History.Table.Messa" +
                        "getype", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_ActiveMessage_History_Table_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.ActiveMessage.History.Table.NoRec" +
                        "ords", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_ActiveMessage_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.ActiveMessage.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Filter_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Filter.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Filter_Country {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Filter.Country", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Filter_Group {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Filter.Group", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Filter_ServiceType {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Filter.ServiceType", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Message {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_MessageType_MakeAChoice {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.MessageType.MakeAChoice" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_MessageType_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.MessageType.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Selection_ContentMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Selection.ContentMessa" +
                        "ge", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Selection_RestaurantSelection {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Selection.Restaurant" +
                        "Selection", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Selection_RestaurantSelection_Filters {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Selection.Restaurant" +
                        "Selection.Filters", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Selection_RestaurantSelection_Results_Label_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Selection.Restaurant" +
                        "Selection.Results.Label.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Selection_RestaurantSelection_Store_Search_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Selection.Restaurant" +
                        "Selection.Store.Search.Button.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_Tabs_NewMessage_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.Tabs.NewMessage.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_PosMessages_TreeView_All_Check_Text {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.PosMessages.TreeView.All.Check.Text", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTaskDetails_ExecuteAfter {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTaskDetails.ExecuteAfter", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTaskDetails_HeaderEdit {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTaskDetails.HeaderEdit", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTaskDetails_HeaderNew {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTaskDetails.HeaderNew", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTaskDetails_Interval {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTaskDetails.Interval", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTaskDetails_IsPaused {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTaskDetails.IsPaused", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTaskDetails_TaskType {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTaskDetails.TaskType", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_CanNotDeleteMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.CanNotDeleteMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_CreatedAt {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.CreatedAt", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_DeleteConfirmMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.DeleteConfirmMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_DeleteConfirmTitle {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.DeleteConfirmTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_DeleteSuccessMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.DeleteSuccessMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_ExecuteAfter {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.ExecuteAfter", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_ExecutedAt {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.ExecutedAt", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_ExecutionResult {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.ExecutionResult", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_HasRun {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.HasRun", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_Interval {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.Interval", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_IsComplete {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.IsComplete", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_IsPaused {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.IsPaused", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_IsRepetitive {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.IsRepetitive", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_Loading {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.Loading", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_ScheduledTasks {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.ScheduledTasks", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_Search {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.Search", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_ShowAllTasks {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.ShowAllTasks", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_TaskType {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.TaskType", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_UpdateFailMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.UpdateFailMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_ScheduledTasks_UpdateSuccessMessage {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.ScheduledTasks.UpdateSuccessMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_User_AddNewUser {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.User.AddNewUser", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_User_FilterUserList {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.User.FilterUserList", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_User_InsertUser {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.User.InsertUser", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_User_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.User.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_User_UserEmailTitle {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.User.UserEmailTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_User_UserNameTitle {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.User.UserNameTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_User_UsersOverview {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.User.UsersOverview", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Braadcrumb {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Braadcrumb", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_CurrentVersion_Description {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.CurrentVersion.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Deployment_Table_Description {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Deployment.Table.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Deployment_Table_HeaderText {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Deployment.Table.HeaderText", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Dialogs_SetVersionDialog_ConfirmedTestVersion {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Dialogs.SetVersionDialog.ConfirmedTestVers" +
                        "ion", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Dialogs_SetVersionDialog_FailedTestVersion {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Dialogs.SetVersionDialog.FailedTestVersion", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Dialogs_SetVersionDialog_SetVersionFailed {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Dialogs.SetVersionDialog.SetVersionFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Dialogs_SetVersionDialog_SetVersionSuccess {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Dialogs.SetVersionDialog.SetVersionSuccess", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_FailedVersionRequest {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.FailedVersionRequest", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_FailedVersionUpdate {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.FailedVersionUpdate", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_SetVersion_Dialog_Description {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.SetVersion.Dialog.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_SetVersions {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.SetVersions", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_SuccessVersionRequest {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.SuccessVersionRequest", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_Actions_ButtonName_Update {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.Actions.ButtonName.Update", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_Actions_ColumnName {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.Actions.ColumnName", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_ButtonList_ButtonName_SelectVersionManually {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.ButtonList.ButtonName.SelectVersionM" +
                        "anually", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_ButtonList_ButtonName_SetPreviousVersionBack {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.ButtonList.ButtonName.SetPreviousVer" +
                        "sionBack", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_ButtonList_ButtonName_SetTestVersionLive {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.ButtonList.ButtonName.SetTestVersion" +
                        "Live", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_ConfirmTestRound_ButtonName {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.ConfirmTestRound.ButtonName", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_Countries_SelectLabel {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.Countries.SelectLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_Country_ColumnName {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.Country.ColumnName", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_CurrentVersion_SelectLabel {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.CurrentVersion.SelectLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_Group_ColumnName {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.Group.ColumnName", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_Groups_SelectLabel {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.Groups.SelectLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_LastUpdated_ColumnName {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.LastUpdated.ColumnName", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_Organisation_ColumnName {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.Organisation.ColumnName", resourceCulture);
            }
        }
    }
}
