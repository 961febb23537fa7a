namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActionsForm_Filter {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActionsForm.Filter", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActionsForm_Generate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActionsForm.Generate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActionsForm_Prices_NotAvailableForEditing {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActionsForm.Prices.NotAvailableForEditing", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActionsForm_ProductGroupName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActionsForm.ProductGroupName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActionsForm_ProductName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActionsForm.ProductName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActionsForm_SalesChannel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActionsForm.SalesChannel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActionsForm_SelectBulkOperation {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActionsForm.SelectBulkOperation", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ButtonColor {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ButtonColor", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ButtonTextColor {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ButtonTextColor", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ChoiceGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ChoiceGroup", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ChoiceGroupCollectionForm_UploadImage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ChoiceGroupCollectionForm.UploadImage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ChoiceGroups {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ChoiceGroups", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ChoiceGroups_AllergensTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ChoiceGroups.AllergensTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ChoiceGroups_LabelsTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ChoiceGroups.LabelsTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ChoiceItem_AllergensTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ChoiceItem.AllergensTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ChoiceItem_LabelsTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ChoiceItem.LabelsTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_CookingTime {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.CookingTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Deposit {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Deposit", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_FreeItem {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.FreeItem", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_FreeItemTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.FreeItemTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_GroupChoicesOnReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.GroupChoicesOnReceipt", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_GroupChoicesOnReceipt_Info {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.GroupChoicesOnReceipt.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_HasPriceModifiers_Price {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.HasPriceModifiers.Price", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_HasPriceModifiers_Tax {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.HasPriceModifiers.Tax", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ImageUploadForm_AreYouSureDelete {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ImageUploadForm.AreYouSureDelete", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ImageUploadForm_DeletingResource {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ImageUploadForm.DeletingResource", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_InheritedAllergenTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.InheritedAllergenTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_InheritedAvailabilityTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.InheritedAvailabilityTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_InheritedLabelTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.InheritedLabelTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_KitchenReceiptText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.KitchenReceiptText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_KitchenStationSelection_Info {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.KitchenStationSelection.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_KitchenStationSelection_InheritedTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.KitchenStationSelection.InheritedTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_KitchenStationsTooltip_DisabledMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.KitchenStationsTooltip.DisabledMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Labels {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Labels", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_LabelTooltip_DisabledMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.LabelTooltip.DisabledMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_MaximumChoiceCount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.MaximumChoiceCount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_MaximumChoiceCountRequired {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.MaximumChoiceCountRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_MenuGroupDescription {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.MenuGroupDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_MenuGroupDescriptionRequired {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.MenuGroupDescriptionRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_MenuGroupName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.MenuGroupName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_MenuGroupNameRequired {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.MenuGroupNameRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_MinimumChoiceCount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.MinimumChoiceCount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_MinimumChoiceCountRequired {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.MinimumChoiceCountRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_NameRequired {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.NameRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_OrderOfChoice {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.OrderOfChoice", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_OrderOfChoiceGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.OrderOfChoiceGroup", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_OrderOfProduct {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.OrderOfProduct", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_OrderOfProductGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.OrderOfProductGroup", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Panels_SalesAreaSelection_Original {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Panels.SalesAreaSelection.Original", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Panels_SalesAreaSelection_SalesChannel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Panels.SalesAreaSelection.SalesChannel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Panels_TimeBlockSelection_HelpText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Panels.TimeBlockSelection.HelpText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Panels_TimeBlockSelection_Label_AssignedTimeBlocks {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Panels.TimeBlockSelection.Label.AssignedTimeBlocks" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Panels_TimeBlockSelection_Label_EndTime {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Panels.TimeBlockSelection.Label.EndTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Panels_TimeBlockSelection_Label_StartTime {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Panels.TimeBlockSelection.Label.StartTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Panels_TimeBlockSelection_Label_TimeBlocks {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Panels.TimeBlockSelection.Label.TimeBlocks", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Panels_TimeBlockSelection_NotFound {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Panels.TimeBlockSelection.NotFound", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Panels_WeekdaySelection_HelperText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Panels.WeekdaySelection.HelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Panels_WeekdaySelection_InheritedWeekdayTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Panels.WeekdaySelection.InheritedWeekdayTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_PriceIsAdjustable {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.PriceIsAdjustable", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_PriceProviders {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.PriceProviders", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_PrintIndividualKitchenReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.PrintIndividualKitchenReceipt", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_PrintIndividualKitchenReceipt_Info {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.PrintIndividualKitchenReceipt.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_PrintLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.PrintLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_AllergensTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.AllergensTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_LabelsTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.LabelsTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_SalesAreas_AddASalesArea {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.SalesAreas.AddASalesArea", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_SalesAreas_AddASalesArea_Add {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.SalesAreas.AddASalesArea.Add", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_SalesAreas_AssignedSalesAreas {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.SalesAreas.AssignedSalesAreas", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_SalesAreas_HelpText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.SalesAreas.HelpText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_SalesAreas_SalesAreas {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.SalesAreas.SalesAreas", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_SalesChannel_AddASalesChannel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.SalesChannel.AddASalesChannel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_SalesChannel_AddASalesChannel_Add {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.SalesChannel.AddASalesChannel.Add", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_SalesChannel_HelpText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.SalesChannel.HelpText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_SalesChannel_SalesChannels {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.SalesChannel.SalesChannels", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_UseSalesAreasTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.UseSalesAreasTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_WebsiteFeaturesSubTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.WebsiteFeaturesSubTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_WebsiteFeaturesTab_CheckoutPageText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.WebsiteFeaturesTab.CheckoutPageText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_WebsiteFeaturesTab_ContactPageText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.WebsiteFeaturesTab.ContactPageText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_WebsiteFeaturesTab_CurrentProductsText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.WebsiteFeaturesTab.CurrentProductsText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_WebsiteFeaturesTab_NotAvailableForHasChoices {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.WebsiteFeaturesTab.NotAvailableForHasChoices" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_WebsiteFeaturesTab_NotProductSelected {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.WebsiteFeaturesTab.NotProductSelected", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_WebsiteFeaturesTab_OnlyAvailableForHasWebSite {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.WebsiteFeaturesTab.OnlyAvailableForHasWebSite" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_WebsiteFeaturesTab_ShoppingCartText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.WebsiteFeaturesTab.ShoppingCartText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_WebsiteFeaturesTab_ToggleLabelText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.WebsiteFeaturesTab.ToggleLabelText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Product_WebsiteFeaturesTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Product.WebsiteFeaturesTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductGroups_AllergensTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductGroups.AllergensTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductGroups_LabelsTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductGroups.LabelsTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductGrup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductGrup", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductIsDigital {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductIsDigital", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductIsGiftCard {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductIsGiftCard", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductItemForm_AreYouSure {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductItemForm.AreYouSure", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductItemForm_ChoiceGroupAddErrorDialogMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductItemForm.ChoiceGroupAddErrorDialogMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductItemForm_ChoiceGroupAddErrorDialogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductItemForm.ChoiceGroupAddErrorDialogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductItemForm_DeleteChoiceGroupQuestion {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductItemForm.DeleteChoiceGroupQuestion", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductItemForm_InheritedTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductItemForm.InheritedTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductItemForm_QuickProductCode {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductItemForm.QuickProductCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductItemForm_QuickProductCode_ValidationCodeHasToBeUnique {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductItemForm.QuickProductCode.ValidationCodeHasTo" +
                        "BeUnique", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ProductItemForm_QuickProductCode_ValidationLeastOneCharacter {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ProductItemForm.QuickProductCode.ValidationLeastOneCh" +
                        "aracter", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_PublicId {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.PublicId", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_PublicIdHasToBeUnique {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.PublicIdHasToBeUnique", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_PublicIdInfo {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.PublicIdInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_PublicIdPlaceHolder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.PublicIdPlaceHolder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_PublicIdRequired {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.PublicIdRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_PurchasePrice {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.PurchasePrice", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ResultChoiceCount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ResultChoiceCount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_SalesAreas {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.SalesAreas", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_SalesChannelTooltip_DisabledMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.SalesChannelTooltip.DisabledMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_ShowAdditionalInformation {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.ShowAdditionalInformation", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_TimeBlockSelection_DisabledMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.TimeBlockSelection.DisabledMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_TimeBlockSelection_InheritedTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.TimeBlockSelection.InheritedTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_WebsiteFeatures {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.WebsiteFeatures", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Weekdays {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Weekdays", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Items {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Items", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_KitchenStationEmptyMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.KitchenStationEmptyMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_LeaveEditOrderMode {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.LeaveEditOrderMode", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_MenuEditor_Loading {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.MenuEditor.Loading", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_MenuEditor_ProductsTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.MenuEditor.ProductsTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_MenuEditor_PublishMenuMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.MenuEditor.PublishMenuMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_MenuEditor_PublishMenuTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.MenuEditor.PublishMenuTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_OrderMenuChanged {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.OrderMenuChanged", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Publish_PublishMenu_AllStoresSelected {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Publish.PublishMenu.AllStoresSelected", resourceCulture);
            }
        }
    }
}
