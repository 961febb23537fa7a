namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Dialog_ActivateAccount_InfoText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Dialog.Ac" +
                        "tivateAccount.InfoText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Dialog_ActivateAccount_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Dialog.Ac" +
                        "tivateAccount.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Dialog_Button_Active {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Dialog.Bu" +
                        "tton.Active", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Dialog_Button_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Dialog.Bu" +
                        "tton.Cancel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Dialog_Button_Deactive {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Dialog.Bu" +
                        "tton.Deactive", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Dialog_Button_Delete {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Dialog.Bu" +
                        "tton.Delete", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Dialog_DeactiveAccount_InfoText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Dialog.Deac" +
                        "tiveAccount.InfoText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Dialog_DeactiveAccount_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Dialog.Deac" +
                        "tiveAccount.Title", resourceCulture);
            }
        }

        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Dialog_DeleteAccount_InfoText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Dialog.Dele" +
                        "teAccount.InfoText", resourceCulture);
            }
        }

        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Dialog_DeleteAccount_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Dialog.Dele" +
                        "teAccount.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Gifts_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Gifts.Titl" +
                        "e", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Reward_Link {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Reward.Lin" +
                        "k", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Reward_RewardList {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Reward.Rewa" +
                        "rdList", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Switch_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Switch.Lab" +
                        "el", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Table_Header_RequiredPoints {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Table.Heade" +
                        "r.RequiredPoints", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_Table_Header_Reward {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.Table.Heade" +
                        "r.Reward", resourceCulture);
            }
        }
       
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_ActivateAccount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.ActivateAccount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_Back {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.Back", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_DeactiveAccount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.DeactiveAccount", resourceCulture);
            }
        }

        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_DeleteAccount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.DeleteAccount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_DisableEmailmarketing {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.DisableEmailmarketing", resourceCulture);
            }
        }

        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_EditPointBalance {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.EditPointBalance", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_Header_AccumulatedPoints {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.Header.AccumulatedPoints", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_Header_Customer {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.Header.Customer", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_Header_LastOrderDate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.Header.LastOrderDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_Header_NumberOfOrders {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.Header.NumberOfOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_Header_Points {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.Header.Points", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_Link {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.Link", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Overview_TopCustomers_Table_Title_AllTopCustomers {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Overview.TopCustomer" +
                        "s.Table.Title.AllTopCustomers", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_EarningPoints {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.EarningPoin" +
                        "ts", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_EarningPoints_Table_EditButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.EarningPoin" +
                        "ts.Table.EditButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_EarningPoints_Table_Header_ActiveOrNonActive {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.EarningPoin" +
                        "ts.Table.Header.ActiveOrNonActive", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_EarningPoints_Table_Header_Button_AddRule {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.EarningPoin" +
                        "ts.Table.Header.Button.AddRule", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_EarningPoints_Table_Header_RuleDescription {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.EarningPoin" +
                        "ts.Table.Header.RuleDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_EarningPoints_Table_Header_RulePoints {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.EarningPoin" +
                        "ts.Table.Header.RulePoints", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_Expiration {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.Expiratio" +
                        "n", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_Menu {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.Menu", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_Monhts {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.Monhts", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_Monhts_Never {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.Monhts.Never", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_RewardMenu {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.RewardMenu" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_RewardTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.RewardTitl" +
                        "e", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_RoundingMethod {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.RoundingMe" +
                        "thod", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_UnsavedChanges {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.UnsavedChang" +
                        "es", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_UserAccountCreation {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.UserAccoun" +
                        "tCreation", resourceCulture);
            }
        }

        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltyProgram_Tabs_Settings_UserAccountCreation_EditButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltyProgram.Tabs.Settings.UserAccoun" +
                        "tCreation.EditButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_AddAccretionRule_Add {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.AddAccretionRule.A" +
                        "dd", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_ReviewAndSaveLoyaltySetup_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.ReviewAndSaveLoyaltySetup.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_ReviewAndSaveLoyaltySetup_RewardReview_EditButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.ReviewAndSaveLoyaltySetup.RewardReview.EditButton", resourceCulture);
            }
        }

        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_ReviewAndSaveLoyaltySetup_RewardReview_Section_Menu_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.ReviewAndSaveLoyaltySetup.RewardReview.Section.Menu.Label", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_ReviewAndSaveLoyaltySetup_RewardReview_Section_RewardTitle_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.ReviewAndSaveLoyaltySetup.RewardReview.Section.RewardTitle.Label", resourceCulture);
            }
        }

        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_ReviewAndSaveLoyaltySetup_RewardReview_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.ReviewAndSaveLoyaltySetup.RewardReview.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_ReviewAndSaveLoyaltySetup_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.ReviewAndSaveLoyaltySetup.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_ReviewAndSaveLoyaltySetup_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.ReviewAndSaveLoyaltySetup.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_Menu_Input_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.Menu.Input.Label", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_Menu_Input_Placeholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.Menu.Input.Placeholder", resourceCulture);
            }
        }

        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_Name_Input_Caption {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.Name.Input.Caption", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_Name_Input_Placeholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.Name.Input.Placeholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_Name_Input_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.Name.Input.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_RequiredPoints {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.RequiredPoints", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_Reward {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.Reward", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_RewardAddButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.RewardAddButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_RewardInformation {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.RewardInformation", resourceCulture);
            }
        }

        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_SearchBox_Input_Placeholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.SearchBox.Input.Placeholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_RewardConfiguration_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.RewardConfiguration.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_UserAccountCreation_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.UserAccountCreation.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_UserAccountCreation_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.UserAccountCreation.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_Steps_UserAccountCreation_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".Steps.UserAccountCreation.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_FlexibleRewardMenu_SubmitButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.FlexibleRewardMenu" +
                        ".SubmitButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltyDiscardChangesDialog_DiscardButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltyDiscardChang" +
                        "esDialog.DiscardButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltyDiscardChangesDialog_Question {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltyDiscardChang" +
                        "esDialog.Question", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltyDiscardChangesDialog_SaveButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltyDiscardChang" +
                        "esDialog.SaveButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltyDiscardChangesDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltyDiscardChang" +
                        "esDialog.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltyEditDialog_Continue {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltyEditDialog." +
                        "Continue", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDeactivateDialog_CancelButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSetti" +
                        "ngsDeactivateDialog.CancelButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDeactivateDialog_DeactivateButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSetti" +
                        "ngsDeactivateDialog.DeactivateButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDeactivateDialog_Info {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSetti" +
                        "ngsDeactivateDialog.Info", resourceCulture);
            }
        }
    }
}
