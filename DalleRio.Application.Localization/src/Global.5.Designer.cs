namespace DalleRio.Application.Localization.LanguageResources {
    using System;

    public partial class Global {
        public static string DalleRio_Admin_Client_Pages_Version_Table_Refresh_ButtonName {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.Refresh.ButtonName", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_SetVersion_ButtonName {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.SetVersion.ButtonName", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_TestVersion_SelectLabel {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.TestVersion.SelectLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_Table_Version_ColumnName {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.Table.Version.ColumnName", resourceCulture);
            }
        }
        
        public static string DalleRio_Admin_Client_Pages_Version_TestVersion_Description {
            get {
                return ResourceManager.GetString("DalleRio.Admin.Client.Pages.Version.TestVersion.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_DalleRioLegacy {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.DalleRioLegacy", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_Counter {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Counter", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_Courier {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Courier", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_Explicit {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Explicit", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_Kitchen {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Kitchen", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_OrganisationManager {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.OrganisationManager", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_OrganisationOwner {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.OrganisationOwner", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_Other {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Other", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_Planner {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Planner", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_Service {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Service", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_StoreManager {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.StoreManager", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_StoreOwner {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.StoreOwner", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_SystemAdmin {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.SystemAdmin", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_SystemManagement {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.SystemManagement", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_SystemSupport {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.SystemSupport", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Authorization_Roles_ApplicationRoleTypes_Waiter {
            get {
                return ResourceManager.GetString("DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Waiter", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Discount_AddDiscountDialog_Amount {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Amount", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Discount_AddDiscountDialog_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Cancel", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Discount_AddDiscountDialog_Continue {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Continue", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Discount_AddDiscountDialog_DiscountAmountCantGreaterTotalAmount {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Discount.AddDiscountDialog.DiscountAmountCantGreate" +
                        "rTotalAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Discount_AddDiscountDialog_DiscountMusntExceed {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Discount.AddDiscountDialog.DiscountMusntExceed", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Discount_AddDiscountDialog_Percentage {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Percentage", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Discount_AddDiscountDialog_Total {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Discount.AddDiscountDialog.Total", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_Allergens {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.Allergens", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_InputCount_Multiple_Allergens {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.InputCount.Multiple.Allergens", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_InputCount_Multiple_Labels {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.InputCount.Multiple.Labels", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_InputCount_Single_Allergens {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.InputCount.Single.Allergens", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_InputCount_Single_Labels {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.InputCount.Single.Labels", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_Labels {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.Labels", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_Model_ButtonSizeTypes_Large {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.Model.ButtonSizeTypes.Large", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_Model_ButtonSizeTypes_Medium {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.Model.ButtonSizeTypes.Medium", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_Model_ButtonSizeTypes_Small {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.Model.ButtonSizeTypes.Small", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_MoreInformation {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.MoreInformation", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_NoData {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.NoData", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_Placeholder_FilterOutAllergens {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.Placeholder.FilterOutAllergens", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Menus_Placeholder_FilterOutLabels {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Menus.Placeholder.FilterOutLabels", resourceCulture);
            }
        }

        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Content_Button_Title_About {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Content.Button.Title.A" +
                        "bout", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Content_Button_Title_AskForHelp {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Content.Button.Title.Ask" +
                        "ForHelp", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Content_Button_Title_Debug {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Content.Button.Title.Debug", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Content_Button_Title_Home {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Content.Button.Title.Home", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Content_Button_Title_LogOut {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Content.Button.Title.LogOu" +
                        "t", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Content_Title_Others {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Content.Title.Others", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Content_Title_QuickAccess {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Content.Title.QuickAcce" +
                        "ss", resourceCulture);
            }
        }

        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Employee_Action_SelfAccessToClocking_Right_ToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Employee.Action.SelfAcce" +
                        "ssToClocking.Right.ToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Employee_Action_SelfAccessToClocking_ShiftHasNotBegunYet {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Employee.Action.SelfAcce" +
                        "ssToClocking.ShiftHasNotBegunYet", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Employee_Action_SelfAccessToClocking_Title_ClockIn {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Employee.Action.SelfAcce" +
                        "ssToClocking.Title.ClockIn", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Employee_Action_SelfAccessToClocking_Title_ClockOut {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Employee.Action.SelfAcce" +
                        "ssToClocking.Title.ClockOut", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_Employee_Action_SelfAccessToClocking_Title_Started {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.Employee.Action.SelfAcce" +
                        "ssToClocking.Title.Started", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_User_Information_Title_Hello {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.User.Information.Title.H" +
                        "ello", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_User_Information_Title_MyAccount {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.User.Information.Title.M" +
                        "yAccount", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_User_Information_Title_Role {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.User.Information.Title.R" +
                        "ole", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Account_Popup_VehicleName {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Account.Popup.VehicleName", resourceCulture);
            }
        }

        public static string DalleRio_Application_Client_Components_Mud_Layouts_Fullscreen {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Fullscreen", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Mode_Dark_ToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Mode.Dark.ToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Mode_Info {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Mode.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_Mode_Light_ToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Mode.Light.ToolTip", resourceCulture);
            }
        }

        public static string DalleRio_Application_Client_Components_Mud_Layouts_OpeningTimes_Popup_Content_Closed {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Closed", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_OpeningTimes_Popup_Content_Delivery {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Delivery", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_OpeningTimes_Popup_Content_Pickup {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Pickup", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_OpeningTimes_Popup_Content_Today {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Today", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_OpeningTimes_Popup_Content_Upcoming {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Upcoming", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Layouts_OpeningTimes_Popup_Title {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Title", resourceCulture);
            }
        }

        public static string DalleRio_Application_Client_Components_Mud_Layouts_Welcome {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Layouts.Welcome", resourceCulture);
            }
        }

        public static string DalleRio_Application_Client_Components_Mud_Notifications_EmptyText {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Notifications.EmptyText", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Notifications_Enums_ActionTypes_ArchiveAll {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Notifications.Enums.ActionTypes.ArchiveAll", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Notifications_Enums_ActionTypes_MarkAllAsRead {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Notifications.Enums.ActionTypes.MarkAllAsRead" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Notifications_Enums_NotificationFilterTypes_All {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Notifications.Enums.NotificationFilterTypes.All", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Notifications_Enums_NotificationFilterTypes_Archived {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Notifications.Enums.NotificationFilterTypes.Arch" +
                        "ived", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Notifications_Enums_NotificationFilterTypes_Blog {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Notifications.Enums.NotificationFilterTypes.Blog", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Notifications_Enums_NotificationFilterTypes_Export {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Notifications.Enums.NotificationFilterTypes.Expo" +
                        "rt", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Notifications_Enums_NotificationFilterTypes_Info {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Notifications.Enums.NotificationFilterTypes.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Notifications_Enums_NotificationFilterTypes_NewFunction {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Notifications.Enums.NotificationFilterTypes.NewF" +
                        "unction", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Notifications_Enums_NotificationFilterTypes_Other {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Notifications.Enums.NotificationFilterTypes.Oth" +
                        "er", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Components_Mud_Notifications_Title {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Components.Mud.Notifications.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Mud_Wizard_Button_Label_Next {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Mud.Wizard.Button.Label.Next", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Client_Mud_Wizard_Button_Label_Previous {
            get {
                return ResourceManager.GetString("DalleRio.Application.Client.Mud.Wizard.Button.Label.Previous", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_Close {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.Close", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_Crop {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.Crop", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_CropAndSave {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.CropAndSave", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_Download {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.Download", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_FlipHorizontal {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.FlipHorizontal", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_FlipVertical {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.FlipVertical", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_Free {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.Free", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_GetCroppedCanvas {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.GetCroppedCanvas", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_Height {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.Height", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_MoveDown {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.MoveDown", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_MoveLeft {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.MoveLeft", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_MoveOut {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.MoveOut", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_MoveUp {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.MoveUp", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_Ratio {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.Ratio", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_Rotate {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.Rotate", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_RotateLeft {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.RotateLeft", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_RotateRight {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.RotateRight", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_ScaleX {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.ScaleX", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_ScaleY {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.ScaleY", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_UploadImageFile {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.UploadImageFile", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_Width {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.Width", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_ZoomIn {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.ZoomIn", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Clients_Croppers_Cropper_ZoomOut {
            get {
                return ResourceManager.GetString("DalleRio.Application.Clients.Croppers.Cropper.ZoomOut", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Common_Enums_NotificationType_Blog {
            get {
                return ResourceManager.GetString("DalleRio.Application.Common.Enums.NotificationType.Blog", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Common_Enums_NotificationType_Export {
            get {
                return ResourceManager.GetString("DalleRio.Application.Common.Enums.NotificationType.Export", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Common_Enums_NotificationType_Info {
            get {
                return ResourceManager.GetString("DalleRio.Application.Common.Enums.NotificationType.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Common_Enums_NotificationType_NewFunction {
            get {
                return ResourceManager.GetString("DalleRio.Application.Common.Enums.NotificationType.NewFunction", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Common_Enums_NotificationType_Other {
            get {
                return ResourceManager.GetString("DalleRio.Application.Common.Enums.NotificationType.Other", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Common_LicenseTypes_DalleRioPosOnly {
            get {
                return ResourceManager.GetString("DalleRio.Application.Common.LicenseTypes.DalleRioPosOnly", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Common_LicenseTypes_DalleRioProfessional {
            get {
                return ResourceManager.GetString("DalleRio.Application.Common.LicenseTypes.DalleRioProfessional", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Common_LicenseTypes_DalleRioScaleUp {
            get {
                return ResourceManager.GetString("DalleRio.Application.Common.LicenseTypes.DalleRioScaleUp", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Common_LicenseTypes_DalleRioStartUp {
            get {
                return ResourceManager.GetString("DalleRio.Application.Common.LicenseTypes.DalleRioStartUp", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Localization_SupportedLanguages_Dutch {
            get {
                return ResourceManager.GetString("DalleRio.Application.Localization.SupportedLanguages.Dutch", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Localization_SupportedLanguages_English {
            get {
                return ResourceManager.GetString("DalleRio.Application.Localization.SupportedLanguages.English", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Localization_SupportedLanguages_French {
            get {
                return ResourceManager.GetString("DalleRio.Application.Localization.SupportedLanguages.French", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Localization_SupportedLanguages_German {
            get {
                return ResourceManager.GetString("DalleRio.Application.Localization.SupportedLanguages.German", resourceCulture);
            }
        }

        public static string DalleRio_Application_Localization_SupportedLanguages_Spanish {
            get {
                return ResourceManager.GetString("DalleRio.Application.Localization.SupportedLanguages.Spanish", resourceCulture);
            }
        }

        public static string DalleRio_Application_Localization_SupportedLanguages_Turkish {
            get {
                return ResourceManager.GetString("DalleRio.Application.Localization.SupportedLanguages.Turkish", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Celery {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Celery", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Crustaceans {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Crustaceans", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Egg {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Egg", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Fish {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Fish", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Gluten {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Gluten", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Lupin {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Lupin", resourceCulture);
            }
        }
    }
}
