/*
 * Exposes localized strings for menu cards, menu dialogs and menu forms as static read-only
 * properties of Global. Each getter passes one fixed dotted key and the shared resourceCulture
 * value to ResourceManager.GetString, so the returned text depends on the resource set and culture
 * those two members hold at the moment of the read. Nothing is cached or stored here, so every
 * property read performs a fresh lookup. If resourceCulture changes between two reads, the later
 * read can return a different language. Each property name is its key with every dot replaced by
 * an underscore.
 */
namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {

        /// <summary>
        /// The key is the property name with each underscore turned back into a dot. For example,
        /// DalleRio_Portal_Components_Menus_Cards_Settings_KitchenStations_PrinterRoutingTitle maps
        /// to the key ending in Settings.KitchenStations.PrinterRoutingTitle. Renaming only the
        /// property leaves the lookup intact. Editing only the string literal changes which
        /// resource entry is fetched.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_KitchenStations_PrinterRoutingTitle {
            get {
                // resourceCulture is read on every call rather than captured once. If
                // ResourceManager is a System.Resources.ResourceManager, a null culture falls back
                // to the current thread's UI culture. A key found in no culture along the fallback
                // chain then yields null rather than an exception, so callers can receive null.
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.KitchenStations.PrinterRoutingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Station and Substation share the KitchenStations prefix but are separate keys, so each
        /// has its own entry and translation in every resource file.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_KitchenStations_Station {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.KitchenStations.Station", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key differs from the Station key only in its last segment. A slip in either literal
        /// silently points the getter at another entry or at none.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_KitchenStations_Substation {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.KitchenStations.Substation", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is also the leading text of every SalesAreas key that follows. Resource names
        /// are flat strings, so SalesAreas and SalesAreas.Delete are unrelated entries, and
        /// removing one does not affect the others.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas", resourceCulture);
            }
        }
        
        /// <summary>
        /// Activate and Deactivate are looked up independently. A culture can supply one without
        /// the other, and that culture falls back for the missing one only.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_ActivateSalesAreas {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.ActivateSalesAreas", resourceCulture);
            }
        }
        
        /// <summary>
        /// AddedSalesAreas and AddNewSalesAreas differ in their middle letters. Each literal must
        /// match its resource name exactly. If ResourceManager is the System.Resources type with
        /// its default IgnoreCase of false, letter case matters as well.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_AddedSalesAreas {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.AddedSalesAreas", resourceCulture);
            }
        }
        
        /// <summary>
        /// The placeholder text is fetched on each read like every other property, so a bound input
        /// that re-reads it follows culture changes.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_AddNewSalesAreaPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.AddNewSalesAreaPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_AddNewSalesAreas {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.AddNewSalesAreas", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mirrors the ActivateSalesAreas key under the same SalesAreas prefix. Adding a property
        /// of this kind takes a new resource entry plus a getter whose name swaps the dots for
        /// underscores.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_DeactivateSalesAreas {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.DeactivateSalesAreas", resourceCulture);
            }
        }
        
        /// <summary>
        /// DefaultTaxType sits directly under SalesAreas, apart from the Tax keys further down. It
        /// is a separate entry with its own translation.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_DefaultTaxType {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.DefaultTaxType", resourceCulture);
            }
        }
        
        /// <summary>
        /// SalesAreas.Delete and SalesChannel.Delete share their last segment but not their prefix.
        /// They are two entries and can hold different texts.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_Delete {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.Delete", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message and Title of DeleteConfirmDialog are two separate lookups. A caller that needs
        /// both makes two GetString calls, each using the resourceCulture value current at that
        /// moment.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_DeleteConfirmDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.DeleteConfirmDialog.Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dialog's title key extends the same DeleteConfirmDialog prefix as the message above.
        /// Renaming that segment means changing both literals and both resource entries together.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_DeleteConfirmDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.DeleteConfirmDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// DeleteSystemTooltip and DeleteUsedTooltip are distinct keys, so each tooltip text is
        /// translated on its own.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_DeleteSystemTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.DeleteSystemTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Follows the same key-to-name rule. The Tooltip suffix is part of the stored name, not a
        /// formatting convention applied by this code.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_DeleteUsedTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.DeleteUsedTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExpeditionType appears again under SalesAreaDetailsDialog further down. The two keys
        /// differ, so the column text and the dialog text can diverge per culture.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_ExpeditionType {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.ExpeditionType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Information here is a separate key from SalesAreaDetailsDialog.Info below. The two are
        /// not linked by this code.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_Information {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.Information", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the label text is fetched. No price value or formatting passes through this getter.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_Price {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.Price", resourceCulture);
            }
        }
        
        /// <summary>
        /// Cancel and Confirm of SalesAreaDetailsDialog are looked up separately. Neither falls
        /// back to the other when its entry is absent.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_SalesAreaDetailsDialog_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.SalesAreaDetailsDialog.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Confirm key shares the SalesAreaDetailsDialog prefix with the eight keys that
        /// follow. Together they form the dialog's text set.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_SalesAreaDetailsDialog_Confirm {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.SalesAreaDetailsDialog.Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// This ExpeditionType entry is separate from SalesAreas.ExpeditionType above, even though
        /// the final segment is the same.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_SalesAreaDetailsDialog_ExpeditionType {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.SalesAreaDetailsDialog.ExpeditionType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four ExpeditionTypeTooltip keys (Delivery, EatIn, Info, TakeOut) share one prefix
        /// and differ only in their suffix. Each needs its own entry in every resource file that
        /// should translate it.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_SalesAreaDetailsDialog_ExpeditionTypeTooltipDelivery {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.SalesAreaDetailsDialog.ExpeditionTypeTooltipDelivery", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its siblings, this getter returns just the stored text. Choosing which tooltip
        /// applies is left to the caller.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_SalesAreaDetailsDialog_ExpeditionTypeTooltipEatIn {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.SalesAreaDetailsDialog.ExpeditionTypeTooltipEatIn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Info suffix completes the tooltip group. It is also unrelated to
        /// SalesAreaDetailsDialog.Info two properties below, despite the similar ending.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_SalesAreaDetailsDialog_ExpeditionTypeTooltipInfo {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.SalesAreaDetailsDialog.ExpeditionTypeTooltipInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// TakeOut is the last of the four tooltip keys. A fifth tooltip would follow the same
        /// pattern of a new entry plus a matching getter.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_SalesAreaDetailsDialog_ExpeditionTypeTooltipTakeOut {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.SalesAreaDetailsDialog.ExpeditionTypeTooltipTakeOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// SalesAreaDetailsDialog.Info differs from the ExpeditionTypeTooltipInfo key by its whole
        /// last segment, so the two entries are independent.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_SalesAreaDetailsDialog_Info {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.SalesAreaDetailsDialog.Info", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Name key belongs to the details dialog. Dialog field labels live under the dialog's
        /// own prefix rather than reusing the card-level keys.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_SalesAreaDetailsDialog_Name {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.SalesAreaDetailsDialog.Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// SalesAreaDetailsDialog.Tax and SalesAreas.Tax below are two keys with the same final
        /// word and separate translations.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_SalesAreaDetailsDialog_Tax {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.SalesAreaDetailsDialog.Tax", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dialog title key completes the SalesAreaDetailsDialog group, which runs from Cancel
        /// down to this Title entry.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_SalesAreaDetailsDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.SalesAreaDetailsDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Tax entry sits directly under SalesAreas. Changing its text does not touch the
        /// details dialog's Tax label.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesAreas_Tax {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesAreas.Tax", resourceCulture);
            }
        }
        
        /// <summary>
        /// The singular SalesChannel segment here differs from the plural SalesChannels key in the
        /// next property. They are two distinct resource names.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesChannel_Delete {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesChannel.Delete", resourceCulture);
            }
        }
        
        /// <summary>
        /// SalesChannels is one letter longer than the SalesChannel prefix above, and the lookup
        /// needs that exact spelling to find its entry.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_SalesChannels {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.SalesChannels", resourceCulture);
            }
        }
        
        /// <summary>
        /// SoldOut appears as a key under Cards here, under IsSoldOutComponent next, and under
        /// BulkActionType later. Each is a separate entry.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_SoldOut {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.SoldOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key includes the component name IsSoldOutComponent as a segment. Moving the
        /// component does not change this key unless the literal is edited.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Components_IsSoldOutComponent_SoldOutInherited {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Components.IsSoldOutComponent.SoldOutInherited", resourceCulture);
            }
        }
        
        /// <summary>
        /// AddAtTheBeginning is both a full key and the prefix of the AddAtTheBeginning.Title key
        /// that follows. The two entries are independent of each other.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_AddToProductGroupDialog_AddAtTheBeginning {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.AddToProductGroupDialog.AddAtTheBeginning", resourceCulture);
            }
        }
        
        /// <summary>
        /// The extra Title segment makes this a separate name from the AddAtTheBeginning key above.
        /// Dropping either entry leaves the other lookup working.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_AddToProductGroupDialog_AddAtTheBeginning_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.AddToProductGroupDialog.AddAtTheBeginning.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dialog's own Title key is distinct from AddAtTheBeginning.Title, one level deeper.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_AddToProductGroupDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.AddToProductGroupDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// BulkKitchenStationUpdateDialog and BulkTaxUpdateDialog each carry the same six suffixes:
        /// Cancel, ConfirmMessage, ConfirmTitle, Continue, Message and Title. Adding a suffix to
        /// one dialog does not add it to the other.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkKitchenStationUpdateDialog_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkKitchenStationUpdateDialog.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConfirmMessage and Message are separate keys under the same dialog prefix, so the
        /// dialog's two message texts are translated independently.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkKitchenStationUpdateDialog_ConfirmMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkKitchenStationUpdateDialog.ConfirmMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConfirmTitle pairs with ConfirmMessage in the same way that Title pairs with Message
        /// below.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkKitchenStationUpdateDialog_ConfirmTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkKitchenStationUpdateDialog.ConfirmTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Continue is a different key from Cancel. Each button text needs its own entry.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkKitchenStationUpdateDialog_Continue {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkKitchenStationUpdateDialog.Continue", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plain Message key differs from ConfirmMessage two properties above by its prefix
        /// word only.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkKitchenStationUpdateDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkKitchenStationUpdateDialog.Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Title closes the kitchen-station group of six. The tax group that follows repeats
        /// the pattern with a different dialog segment.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkKitchenStationUpdateDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkKitchenStationUpdateDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The six BulkTaxUpdateDialog keys mirror the kitchen-station ones. Only the dialog
        /// segment differs, so a copy that keeps the wrong segment would fetch the kitchen-station
        /// text instead.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkTaxUpdateDialog_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkTaxUpdateDialog.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same ConfirmMessage suffix as the kitchen-station dialog, but a separate entry under
        /// BulkTaxUpdateDialog.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkTaxUpdateDialog_ConfirmMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkTaxUpdateDialog.ConfirmMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConfirmTitle under BulkTaxUpdateDialog, looked up on each read with the current
        /// resourceCulture.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkTaxUpdateDialog_ConfirmTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkTaxUpdateDialog.ConfirmTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Continue for the tax dialog. Its translation is independent of the kitchen-station
        /// dialog's Continue.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkTaxUpdateDialog_Continue {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkTaxUpdateDialog.Continue", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Message key for the tax dialog, separate from its ConfirmMessage.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkTaxUpdateDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkTaxUpdateDialog.Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// Closes the tax dialog group. Its six keys match the kitchen-station set suffix for
        /// suffix.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_BulkTaxUpdateDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.BulkTaxUpdateDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The eight ExportExcelDialog keys run from Close to Store. Close here is a separate name
        /// from the Cancel keys of other dialogs.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ExportExcelDialog_Close {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ExportExcelDialog.Close", resourceCulture);
            }
        }
        
        /// <summary>
        /// DownloadExport and ExportMenuToExcel are both under ExportExcelDialog and are looked up
        /// separately.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ExportExcelDialog_DownloadExport {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ExportExcelDialog.DownloadExport", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains the word Excel only as text. This getter fetches a string and performs
        /// no export.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ExportExcelDialog_ExportMenuToExcel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ExportExcelDialog.ExportMenuToExcel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Language is just a label key. The culture used for the lookup still comes from
        /// resourceCulture, not from anything this label names.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ExportExcelDialog_Language {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ExportExcelDialog.Language", resourceCulture);
            }
        }
        
        /// <summary>
        /// MenuExcelExportRequested is fetched like any label. Whether it contains formatting
        /// placeholders depends on the stored text, not on this code.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ExportExcelDialog_MenuExcelExportRequested {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ExportExcelDialog.MenuExcelExportRequested", resourceCulture);
            }
        }
        
        /// <summary>
        /// NotSpecified is a resource string. It is not a null or empty marker produced by this
        /// class.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ExportExcelDialog_NotSpecified {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ExportExcelDialog.NotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        /// SalesChannel under ExportExcelDialog is yet another key ending in a sales-channel
        /// segment, separate from the Settings ones above.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ExportExcelDialog_SalesChannel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ExportExcelDialog.SalesChannel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Store completes the export dialog's labels. Store keys under SetupMenuSyncDialog further
        /// down are different entries.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ExportExcelDialog_Store {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ExportExcelDialog.Store", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ImportMenuDialog keys run from Cancel down to UploadFile. Several suffixes (Cancel,
        /// DefaultVatRate, Import, MenuDescription, MenuName, Title) recur under
        /// SetupMenuSyncDialog as separate entries.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImportMenuDialog.DefaultVatRate and SetupMenuSyncDialog.DefaultVatRate are distinct
        /// names. Editing one translation leaves the other unchanged.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_DefaultVatRate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.DefaultVatRate", resourceCulture);
            }
        }
        
        /// <summary>
        /// ErrorOccurred is only a message key. This getter raises no error itself beyond whatever
        /// GetString may do.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_ErrorOccurred {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.ErrorOccurred", resourceCulture);
            }
        }
        
        /// <summary>
        /// FileName and FileType are separate label keys under the import dialog.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_FileName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.FileName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_FileType {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.FileType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Import here and Import under SetupMenuSyncDialog are separate entries sharing one final
        /// segment.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_Import {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.Import", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImportedVatName is returned as stored text, with any formatting left to the caller.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_ImportedVatName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.ImportedVatName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_MenuDescription {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.MenuDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_MenuName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.MenuName", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProposedMenuName sits alongside MenuName but is its own entry with its own translation.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_ProposedMenuName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.ProposedMenuName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// UploadFile closes the import dialog's group of keys.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_ImportMenuDialog_UploadFile {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.ImportMenuDialog.UploadFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four LeaveEditOrderModeDialog keys hold two button texts plus Message and Title,
        /// each fetched independently.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_LeaveEditOrderModeDialog_LeaveButtonText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.LeaveEditOrderModeDialog.LeaveButtonText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_LeaveEditOrderModeDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.LeaveEditOrderModeDialog.Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// SaveButtonText and LeaveButtonText differ only in their first word. Each literal must
        /// name its own entry.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_LeaveEditOrderModeDialog_SaveButtonText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.LeaveEditOrderModeDialog.SaveButtonText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_LeaveEditOrderModeDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.LeaveEditOrderModeDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// These keys nest one segment deeper than most, so Menu and Menu.NotFound are two entries.
        /// Neither is derived from the other at run time.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_Apicbase_Menu {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.Apicbase.Menu", resourceCulture);
            }
        }
        
        /// <summary>
        /// NotFound extends the Menu key above. Removing the shorter entry does not affect this
        /// one.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_Apicbase_Menu_NotFound {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.Apicbase.Menu.NotFound", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_Apicbase_Store {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.Apicbase.Store", resourceCulture);
            }
        }
        
        /// <summary>
        /// Store.NotFound is built the same way as Menu.NotFound, with a separate name and
        /// translation.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_Apicbase_Store_NotFound {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.Apicbase.Store.NotFound", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Description and Title for the ChooseConnectionStep are a pair of separate keys, like the
        /// SecondStep pair further down.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_ChooseConnectionStep_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.ChooseConnectionStep.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_ChooseConnectionStep_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.ChooseConnectionStep.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// A second DefaultVatRate entry, this one under SetupMenuSyncDialog. See the
        /// ImportMenuDialog key of the same suffix.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_DefaultVatRate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.DefaultVatRate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_ExternalParty {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.ExternalParty", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_Import {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.Import", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_MenuDescription {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.MenuDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_MenuName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.MenuName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// SecondStep Description and Title mirror the ChooseConnectionStep pair under a different
        /// step segment.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_SecondStep_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.SecondStep.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_SecondStep_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.SecondStep.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// SourceUrl is only a label key. No URL value is read or checked here.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_SourceUrl {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.SourceUrl", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title closes the SetupMenuSyncDialog group, which runs from the nested entries down to
        /// this key.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Dialogs_SetupMenuSyncDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Dialogs.SetupMenuSyncDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Forms.Allergens and BulkActionType.Allergens below are distinct entries sharing their
        /// last segment.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Forms_Allergens {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Allergens", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DisabledMessage sits under AllergenTooltip, one level deeper than the Allergens
        /// label, and is translated on its own.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Forms_AllergenTooltip_DisabledMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.AllergenTooltip.DisabledMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_Availability {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.Availability", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four BulkActionResourceType keys (ChoiceGroup, ChoiceItem, Product, ProductGroup)
        /// give one text per resource type. ChoiceGroup and ChoiceItem recur under BulkActionsForm
        /// at the end as separate entries.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionResourceType_ChoiceGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionResourceType.ChoiceGroup", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionResourceType_ChoiceItem {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionResourceType.ChoiceItem", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionResourceType_Product {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionResourceType.Product", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionResourceType_ProductGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionResourceType.ProductGroup", resourceCulture);
            }
        }
        
        /// <summary>
        /// The eight BulkActionType keys here run from Allergens to TimeBlocks. Each type's text is
        /// a separate entry, so a type without an entry in some culture falls back on its own.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionType_Allergens {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionType.Allergens", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionType_ItemAvailability {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionType.ItemAvailability", resourceCulture);
            }
        }
        
        /// <summary>
        /// KitchenStations as a bulk action type is a separate key from the
        /// Settings.KitchenStations prefix used near the top.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionType_KitchenStations {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionType.KitchenStations", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionType_Labels {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionType.Labels", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prices and PrintLabels differ in spelling throughout, and Labels is a third, shorter
        /// key. Each resolves only to its own exact name.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionType_Prices {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionType.Prices", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionType_PrintLabels {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionType.PrintLabels", resourceCulture);
            }
        }
        
        /// <summary>
        /// The third SoldOut entry in this class, independent of the Cards and IsSoldOutComponent
        /// ones.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionType_SoldOut {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionType.SoldOut", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActions_Models_BulkActionType_TimeBlocks {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionType.TimeBlocks", resourceCulture);
            }
        }
        
        /// <summary>
        /// AvailabilityMethod belongs to BulkActionsForm, separate from the Forms.Availability
        /// label above.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActionsForm_AvailabilityMethod {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActionsForm.AvailabilityMethod", resourceCulture);
            }
        }
        
        /// <summary>
        /// BulkActionsForm.ChoiceGroup repeats the last segment of
        /// BulkActionResourceType.ChoiceGroup under another prefix, so the two texts can differ per
        /// culture.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActionsForm_ChoiceGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActionsForm.ChoiceGroup", resourceCulture);
            }
        }

        /// <summary>
        /// ChoiceItem follows the same rule. A change to either ChoiceItem entry leaves the other
        /// lookup and its result untouched.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Forms_BulkActionsForm_ChoiceItem {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Forms.BulkActionsForm.ChoiceItem", resourceCulture);
            }
        }
    }
}
