namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {

        public static string DalleRio_Web_Components_Store_Settings_TSEIntegrationPUK_TSSAuthenticateAdminFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.TSSAuthenticateAdminFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSEIntegrationPUK_TSSChangeAdminPINFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.TSSChangeAdminPINFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSEIntegrationPUK_TSSClientInitializeFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.TSSClientInitializeFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSEIntegrationPUK_TSSInitializeFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.TSSInitializeFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSEIntegrationPUK_UpdateTSSFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSEIntegrationPUK.UpdateTSSFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSENotConfigured {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSENotConfigured", resourceCulture);
            }
        }

        public static string DalleRio_Web_Components_Store_Settings_TSETaxesNotDefinedMessageHighVatRate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSETaxesNotDefinedMessageHighVatRate", resourceCulture);
            }
        }

        public static string DalleRio_Web_Components_Store_Settings_TSETaxesNotDefinedMessageIntro {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSETaxesNotDefinedMessageIntro", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSETaxesNotDefinedMessageLowVatRate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSETaxesNotDefinedMessageLowVatRate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSETaxesNotDefinedTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSETaxesNotDefinedTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSSAuthenticationFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSSAuthenticationFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TSSDisableFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TSSDisableFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_TypeOfSmsProvider {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.TypeOfSmsProvider", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Validation_SameSenderName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Validation.SameSenderName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Validation_SenderNameValidation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Validation.SenderNameValidation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_VehicleManagement {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.VehicleManagement", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_VehicleManagement_ChoiceAssignmentMode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.VehicleManagement.ChoiceAssignmentMode", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_VehicleManagement_ChoiceAssignmentMode_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.VehicleManagement.ChoiceAssignmentMode.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_VehicleManagement_ChoiceAssignmentMode_Strict {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.VehicleManagement.ChoiceAssignmentMode.Strict", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_VehicleManagement_ChoiceAssignmentMode_Warn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.VehicleManagement.ChoiceAssignmentMode.Warn", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_VehicleManagement_EnablingAlert {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.VehicleManagement.EnablingAlert", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_RemoveButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.RemoveButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_SetupButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.SetupButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_WisteriaSetupDialog_ClientId {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.ClientId", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_WisteriaSetupDialog_ClientSecret {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.ClientSecret", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_WisteriaSetupDialog_GroupingMode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.GroupingMode", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_WisteriaSetupDialog_SaveButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.SaveButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_WisteriaSetupDialog_Steps_Complete_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Complete.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_WisteriaSetupDialog_Steps_Complete_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Complete.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_WisteriaSetupDialog_Steps_Complete_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Complete.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_WisteriaSetupDialog_Steps_Setup_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Setup.Cancel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_WisteriaSetupDialog_Steps_Setup_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Setup.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_WisteriaSetupDialog_Steps_Setup_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Setup.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Settings_Wisteria_WisteriaSetupDialog_Steps_Setup_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.Steps.Setup.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_SettingsDefaultExpeditionType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.SettingsDefaultExpeditionType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Shifts_ChooseStaff {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Shifts.ChooseStaff", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Shifts_StartDateCantGreaterThanEndDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Shifts.StartDateCantGreaterThanEndDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Shifts_Week {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Shifts.Week", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_DriverLicenses_Bicycles {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.DriverLicenses.Bicycles", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_DriverLicenses_Car {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.DriverLicenses.Car", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_DriverLicenses_Moped {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.DriverLicenses.Moped", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_DriverLicenses_Motorcycle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.DriverLicenses.Motorcycle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_DriverLicenses_NoLicense {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.DriverLicenses.NoLicense", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AssignmentMode_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AssignmentMode.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AssignmentMode_Strict {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AssignmentMode.Strict", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AssignmentMode_Warn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AssignmentMode.Warn", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionIntervalTypes_Day {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionIntervalTypes.Day", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionIntervalTypes_Month {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionIntervalTypes.Month", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionIntervalTypes_Week {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionIntervalTypes.Week", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionPeriodTypes_LastMonth {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionPeriodTypes.LastMonth", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionPeriodTypes_LastWeek {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionPeriodTypes.LastWeek", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionPeriodTypes_ThisMonth {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionPeriodTypes.ThisMonth", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionPeriodTypes_ThisWeek {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionPeriodTypes.ThisWeek", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionTypes_AllCustomersWithEmailAddress {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionTypes.AllCustomersWithEmailAddress", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionTypes_AllCustomersWithMobileNumbers {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionTypes.AllCustomersWithMobileNumbers", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionTypes_Custom {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionTypes.Custom", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionTypes_CustomersPerProvider {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionTypes.CustomersPerProvider", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionTypes_CustomersWithLateOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionTypes.CustomersWithLateOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionTypes_LostCustomers {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionTypes.LostCustomers", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionTypes_VeryImportantCustomersAverageOrderValue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionTypes.VeryImportantCustomersAverageOrderValue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionTypes_VeryImportantCustomersHighestOrderValue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionTypes.VeryImportantCustomersHighestOrderValue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionTypes_VeryImportantCustomersNumberOfOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionTypes.VeryImportantCustomersNumberOfOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionTypes_ZipCodeHighestRevenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionTypes.ZipCodeHighestRevenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_AudienceTargetingSelectionTypes_ZipCodeNumberOfOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.AudienceTargetingSelectionTypes.ZipCodeNumberOfOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTemplateStatus_Draft {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTemplateStatus.Draft", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTemplateStatus_Saved {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTemplateStatus.Saved", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_CustomerReactivation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.CustomerReactivation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_CustomerReactivation_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.CustomerReactivation.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_DiscountPromotion {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.DiscountPromotion", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_DiscountPromotion_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.DiscountPromotion.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_GenericBusinessNewsEmail {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.GenericBusinessNewsEmail", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_GenericBusinessNewsEmail_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.GenericBusinessNewsEmail.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_NewCustomerAcquisition {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.NewCustomerAcquisition", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_NewCustomerAcquisition_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.NewCustomerAcquisition.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_NewProductPromotion {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.NewProductPromotion", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_NewProductPromotion_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.NewProductPromotion.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_TemporaryDiscount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.TemporaryDiscount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_BrandingCommunicationTypes_TemporaryDiscount_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.BrandingCommunicationTypes.TemporaryDiscount.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponExceptionTypes_ExcludeProductsOrProductGroups {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponExceptionTypes.ExcludeProductsOrProductGroups", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponExceptionTypes_ExcludeStores {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponExceptionTypes.ExcludeStores", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponMenuItemTypes_Product {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponMenuItemTypes.Product", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponMenuItemTypes_ProductGroup {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponMenuItemTypes.ProductGroup", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponProductRewardTypes_DiscountAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponProductRewardTypes.DiscountAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponProductRewardTypes_DiscountPercentage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponProductRewardTypes.DiscountPercentage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponProductRewardTypes_FreeProduct {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponProductRewardTypes.FreeProduct", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRewardTypes_CombiDeal {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRewardTypes.CombiDeal", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRewardTypes_FreeDelivery {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRewardTypes.FreeDelivery", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRewardTypes_MoneyAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRewardTypes.MoneyAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRewardTypes_Percentage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRewardTypes.Percentage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRewardTypes_Product {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRewardTypes.Product", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRewardTypes_StackDiscount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRewardTypes.StackDiscount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRuleTypes_Days {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRuleTypes.Days", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRuleTypes_ExpirationDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRuleTypes.ExpirationDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRuleTypes_MaximumRedemptions {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRuleTypes.MaximumRedemptions", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRuleTypes_MinimumNumberOfProducts {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRuleTypes.MinimumNumberOfProducts", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRuleTypes_MinimumOrderAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRuleTypes.MinimumOrderAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRuleTypes_NewCustomersOnly {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRuleTypes.NewCustomersOnly", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRuleTypes_OnlineOrdersOnly {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRuleTypes.OnlineOrdersOnly", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRuleTypes_OrderInAdvance {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRuleTypes.OrderInAdvance", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRuleTypes_OrderType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRuleTypes.OrderType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRuleTypes_StartDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRuleTypes.StartDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponRuleTypes_Time {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponRuleTypes.Time", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponTransactionSourceTypes_ExternalParties {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponTransactionSourceTypes.ExternalParties", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponTransactionSourceTypes_Loyalty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponTransactionSourceTypes.Loyalty", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponTransactionSourceTypes_Marketing {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponTransactionSourceTypes.Marketing", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponTransactionSourceTypes_Other {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponTransactionSourceTypes.Other", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponTransactionSourceTypes_POS {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponTransactionSourceTypes.POS", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponTransactionSourceTypes_Website {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponTransactionSourceTypes.Website", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponTransactionTypes_Creation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponTransactionTypes.Creation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponTransactionTypes_Redemption {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponTransactionTypes.Redemption", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Coupons_CouponTransactionTypes_RedemptionCancellation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Coupons.CouponTransactionTypes.RedemptionCancellation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DataWarehouseIntegrationStatus_CleanUp {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DataWarehouseIntegrationStatus.CleanUp", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DataWarehouseIntegrationStatus_Disabled {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DataWarehouseIntegrationStatus.Disabled", resourceCulture);
            }
        }
    }
}
