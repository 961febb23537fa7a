namespace DalleRio.Application.Localization.LanguageResources {
    using System;
    using System.Resources;
    
    public partial class Global {
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rewards_ProductRewardCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rewards.ProductRewardCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rewards_StackDiscountRewardCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rewards.StackDiscountRewardCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rewards_StackDiscountRewardCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rewards.StackDiscountRewardCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_DaysRuleCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.DaysRuleCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_DaysRuleCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.DaysRuleCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_ExpirationDateRuleCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.ExpirationDateRuleCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_ExpirationDateRuleCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.ExpirationDateRuleCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_LessThanStartDate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.LessThanStartDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_MaximumRedemptionsRuleCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.MaximumRedemptionsRuleCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_MaximumRedemptionsRuleCard_MaximumRedemptionsInputPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.MaximumRedemptionsRuleCard.MaximumRedemptionsInputPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_MaximumRedemptionsRuleCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.MaximumRedemptionsRuleCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_MinimumNumberOfProductsRuleCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.MinimumNumberOfProductsRuleCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_MinimumNumberOfProductsRuleCard_MinimumNumberOfProductsInputPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.MinimumNumberOfProductsRuleCard.MinimumNumberOfProductsInputPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_MinimumNumberOfProductsRuleCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.MinimumNumberOfProductsRuleCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_MinimumOrderAmountRuleCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.MinimumOrderAmountRuleCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_MinimumOrderAmountRuleCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.MinimumOrderAmountRuleCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_NewCustomersOnlyRuleCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.NewCustomersOnlyRuleCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_NewCustomersOnlyRuleCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.NewCustomersOnlyRuleCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_OnlineOrdersOnlyRuleCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.OnlineOrdersOnlyRuleCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_OnlineOrdersOnlyRuleCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.OnlineOrdersOnlyRuleCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_OrderInAdvanceRuleCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.OrderInAdvanceRuleCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_OrderInAdvanceRuleCard_HoursInAdvanceInputPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.OrderInAdvanceRuleCard.HoursInAdvanceInputPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_OrderInAdvanceRuleCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.OrderInAdvanceRuleCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_OrderTypeRuleCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.OrderTypeRuleCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_OrderTypeRuleCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.OrderTypeRuleCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_StartDateRuleCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.StartDateRuleCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_StartDateRuleCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.StartDateRuleCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_TimeRuleCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.TimeRuleCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Cards_Rules_TimeRuleCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Cards.Rules.TimeRuleCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_Components_MenuItemPicker_SearchInputPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.Components.MenuItemPicker.SearchInputPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsLanding_Card1Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsLanding.Card1Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsLanding_Card1Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsLanding.Card1Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsLanding_Card2Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsLanding.Card2Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsLanding_Card2Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsLanding.Card2Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsLanding_Card3Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsLanding.Card3Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsLanding_Card3Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsLanding.Card3Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsLanding_CreateCouponButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsLanding.CreateCouponButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsLanding_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsLanding.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsLanding_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsLanding.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTab {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTab", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_AllStores {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.AllStores", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_BulkDeleteConfirmMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.BulkDeleteConfirmM" +
                        "essage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_Code {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.Code", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_Conditions {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.Conditions", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_CouponType {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.CouponType", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_DeleteButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.DeleteButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_DeleteConfirmMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.DeleteConfirmMessa" +
                        "ge", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_DeleteConfirmTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.DeleteConfirmTitl" +
                        "e", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_DeleteFailed {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.DeleteFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_DeleteSuccess {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.DeleteSuccess", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_EditButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.EditButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_Exceptions {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.Exceptions", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_ExpirationDate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.ExpirationDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_Filter_NonValid {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.Filter.NonValid", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_Filter_Valid {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.Filter.Valid", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_NoExceptions {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.NoExceptions", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_NoRules {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.NoRules", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_Redemptions {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.Redemptions", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_CouponsTable_Stores {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.CouponsTable.Stores", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_Logs {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.Logs", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTab {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTab", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_Code {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.Code", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_Conditions {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.Conditions", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_CouponType {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.CouponType", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_Date {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.Date", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_Exceptions {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.Exceptions", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_ExpirationDate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.ExpirationDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_NoOrderDetail {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.NoOrderDetail", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_OrderState {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.OrderState", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_PaymentState {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.PaymentState", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_Redemptions {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.Redemptions", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_Source {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.Source", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_Store {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.Store", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_LogsTable_Type {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.LogsTable.Type", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_SearchCouponsPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.SearchCouponsPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_SearchLogsPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.SearchLogsPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CouponsOverview_ViewLogs {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CouponsOverview.ViewLogs", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_CreateCouponButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.CreateCouponButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ConditionsStep_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ConditionsStep.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ConditionsStep_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ConditionsStep.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ConditionsStep_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ConditionsStep.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_CouponTypeStep_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.CouponTypeStep.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_CouponTypeStep_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.CouponTypeStep.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_CouponTypeStep_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.CouponTypeStep.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_CreateCouponButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.CreateCouponButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_CreateFailMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.CreateFailMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_CreateSuccessMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.CreateSuccessMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ExceptionsStep_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ExceptionsStep.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ExceptionsStep_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ExceptionsStep.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ExceptionsStep_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ExceptionsStep.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_GeneralStep_AutoAddToCartSwitchLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.GeneralStep.AutoAddToCartSwi" +
                        "tchLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_GeneralStep_CouponCodeInputLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.GeneralStep.CouponCodeInputL" +
                        "abel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_GeneralStep_CouponNameInputLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.GeneralStep.CouponNameInputLa" +
                        "bel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_GeneralStep_CouponNameInputPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.GeneralStep.CouponNameInputP" +
                        "laceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_GeneralStep_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.GeneralStep.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_GeneralStep_RedemptionMessageInputLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.GeneralStep.RedemptionMessage" +
                        "InputLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_GeneralStep_RedemptionMessageInputPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.GeneralStep.RedemptionMessage" +
                        "InputPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_GeneralStep_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.GeneralStep.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_GeneralStep_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.GeneralStep.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ReviewStep_AutoAddToCartSwitchLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ReviewStep.AutoAddToCartSwit" +
                        "chLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ReviewStep_ConditionsLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ReviewStep.ConditionsLabel", resourceCulture);
            }
        }
    }
}
