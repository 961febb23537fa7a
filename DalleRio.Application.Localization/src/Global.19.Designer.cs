namespace DalleRio.Application.Localization.LanguageResources;

public partial class Global {

    public static string DalleRio_Portal_Components_Menus_Publish_PublishMenu_Description {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Publish.PublishMenu.Description", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Publish_PublishMenu_NoProviderLinked {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Publish.PublishMenu.NoProviderLinked", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Publish_PublishMenu_NoStoresSelected {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Publish.PublishMenu.NoStoresSelected", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Publish_PublishMenu_Publish {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Publish.PublishMenu.Publish", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Publish_PublishMenu_SelectAllStores {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Publish.PublishMenu.SelectAllStores", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Publish_PublishMenu_SomethingWentWrong {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Publish.PublishMenu.SomethingWentWrong", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Publish_PublishMenu_Stores {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Publish.PublishMenu.Stores", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Publish_PublishMenu_SuccesfullyPublishedMenu {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Publish.PublishMenu.SuccesfullyPublishedMenu", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Publish_PublishMenu_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Publish.PublishMenu.Title", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Publish_PublishMenu_UnSuccesfullyPublishedMenu {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Publish.PublishMenu.UnSuccesfullyPublishedMenu", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_PublishConfirmMessage {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.PublishConfirmMessage", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_SaveDialogInfo {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.SaveDialogInfo", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_AddToProductGroup {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.AddToProductGroup", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_BulkActions {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.BulkActions", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_CantEditInheritedMenuTooltip {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.CantEditInheritedMenuTooltip", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_ChoiceGroupsTab_AddChoiceGroup {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.ChoiceGroupsTab.AddChoiceGroup", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_ChoiceGroupsTab_AreYouSure {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.ChoiceGroupsTab.AreYouSure", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_ChoiceGroupsTab_DiscardAllChanges {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.ChoiceGroupsTab.DiscardAllChanges", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_EditAllergens {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.EditAllergens", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_EditAvailability {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.EditAvailability", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_EditLabels {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.EditLabels", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_EditLanguage {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.EditLanguage", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_EditOrder {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.EditOrder", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_EditPrices {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.EditPrices", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_EditPrinterRouting {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.EditPrinterRouting", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_EditPrintLabels {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.EditPrintLabels", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_EditProductsPerProvider {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.EditProductsPerProvider", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_EditSoldOut {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.EditSoldOut", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_EditTimeBlocks {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.EditTimeBlocks", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_KitchenStationsDisabledTooltip {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.KitchenStationsDisabledTooltip", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_MaintenanceCard_AddExternalDeliveryArea {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.MaintenanceCard.AddExternalDeliveryArea", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_MaintenanceCard_CheckAndFixSalesAreas {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.MaintenanceCard.CheckAndFixSalesAreas", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_MaintenanceCard_CheckAndFixSalesAreasHelperText {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.MaintenanceCard.CheckAndFixSalesAreasHelperText", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_MaintenanceCard_InfoMessage {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.MaintenanceCard.InfoMessage", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_MaintenanceCard_MarkMenuSubgroupsAndElementsAsDeleted {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.MaintenanceCard.MarkMenuSubgroupsAndElementsAsDeleted", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_MaintenanceCard_RemoveExternalDeliveryArea {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.MaintenanceCard.RemoveExternalDeliveryArea", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_NotAvailableFeatureTooltip {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.NotAvailableFeatureTooltip", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_ProductsTab_AddProductGroup {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.ProductsTab.AddProductGroup", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_ProductsTab_ProductGroups {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.ProductsTab.ProductGroups", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_ProductTab_AddProductGroup_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.ProductTab.AddProductGroup.Title", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_AdvancedProductRouting {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.AdvancedProductRouting", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_Allergens {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.Allergens", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_Availability {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.Availability", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_ImageOptions {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.ImageOptions", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_ImageOptions_ProductGroupImageOptions {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.ImageOptions.ProductGroupImageOptions", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_ImageOptions_ProductGroupImageOptions_HelperText {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.ImageOptions.ProductGroupImageOptions.HelperText", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_ImageOptions_ProductGroupImageOptions_ImageType {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.ImageOptions.ProductGroupImageOptions.ImageType", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_ImageOptions_ProductGroupImageOptions_Square {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.ImageOptions.ProductGroupImageOptions.Square", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_ImageOptions_ProductGroupImageOptions_Wide {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.ImageOptions.ProductGroupImageOptions.Wide", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_Labels {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.Labels", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_Maintenance {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.Maintenance", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_MultiLanguage {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.MultiLanguage", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_ProviderSettings {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.ProviderSettings", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_ProviderSettings_UberEatsSettings {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.ProviderSettings.UberEatsSettings", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_ProviderSettings_UberEatsSettings_AllowRemarksPerMenuItem {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.ProviderSettings.UberEatsSettings.AllowRemarksPerMenuItem", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_ProviderSettings_UberEatsSettings_AllowRemarksPerMenuItemInfo {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.ProviderSettings.UberEatsSettings.AllowRemarksPerMenuItemInfo", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_PublicIdGeneratorOptions {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.PublicIdGeneratorOptions", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_PublicIdGeneratorOptions_AutoGenerate {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.PublicIdGeneratorOptions.AutoGenerate", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_PublicIdGeneratorOptions_AutoGenerateConfirmMessage {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.PublicIdGeneratorOptions.AutoGenerateConfirmMessage", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_PublicIdGeneratorOptions_AutoGenerateConfirmTitle {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.PublicIdGeneratorOptions.AutoGenerateConfirmTitle", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_PublicIdGeneratorOptions_AutoGenerateInfo {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.PublicIdGeneratorOptions.AutoGenerateInfo", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_QuickProductCodes {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.QuickProductCodes", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_QuickProductCodesInfo {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.QuickProductCodesInfo", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_SalesAreas {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.SalesAreas", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_SettingsTab_SalesChannels {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.SettingsTab.SalesChannels", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_VersionsTab_ChangedBy {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.VersionsTab.ChangedBy", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_VersionsTab_CreatedAt {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.VersionsTab.CreatedAt", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_VersionsTab_ExportToExcel {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.VersionsTab.ExportToExcel", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_VersionsTab_FailedPublishMenu {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.VersionsTab.FailedPublishMenu", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_VersionsTab_MenuSucccesfullyPublished {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.VersionsTab.MenuSucccesfullyPublished", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_VersionsTab_MenuVersionsOverview {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.VersionsTab.MenuVersionsOverview", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_VersionsTab_NoRecords {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.VersionsTab.NoRecords", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_Menus_Tabs_VersionsTab_UnsavedDataMessage {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Tabs.VersionsTab.UnsavedDataMessage", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_Action {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.Action", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_AddSpecialOpeningTimes {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.AddSpecialOpeningTimes", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_AreYouSureRemove {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.AreYouSureRemove", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_Cancel {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.Cancel", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_ChangeOpeningTimes {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.ChangeOpeningTimes", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_Closed {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.Closed", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_CommitEditToolTip {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.CommitEditToolTip", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_CopyToAllDays {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.CopyToAllDays", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_CouldntCreated {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.CouldntCreated", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_CouldntDeleted {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.CouldntDeleted", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_Created {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.Created", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_Delete {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.Delete", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_Deleted {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.Deleted", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_Delivery {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.Delivery", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_DeliveryTimes {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.DeliveryTimes", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_Description {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.Description", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_EndDate {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.EndDate", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_FillTimeBlockError {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.FillTimeBlockError", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_IfDataPast {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.IfDataPast", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_NoRecords {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.NoRecords", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_Note {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.Note", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_OpeningTimes {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.OpeningTimes", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_OpeningTimes_ClosedThisDay {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.OpeningTimes.ClosedThisDay", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_OpeningTimes_Open {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.OpeningTimes.Open", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_Pickup {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.Pickup", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_StartDate {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.StartDate", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_TimeBlocksHistory {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.TimeBlocksHistory", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Alternative_Title {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Alternative.Title", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_AlternativeTimetableButtonText {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.AlternativeTimetableButtonText", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_AlternativeTimetableToolTip {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.AlternativeTimetableToolTip", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Description {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Description", resourceCulture);
        }
    }
    
    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_Action {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.Action", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_AddHoliday {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.AddHoliday", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_AreYouSureRemove {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.AreYouSureRemove", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_Cancel {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.Cancel", resourceCulture);
        }
    }

    public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_CommitEditToolTip {
        get {
            return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.CommitEditToolTip", resourceCulture);
        }
    }
}
