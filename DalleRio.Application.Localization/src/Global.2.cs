/*
 * Exposes localized UI texts as static read-only string properties. Each getter passes one fixed
 * dotted key, together with resourceCulture, to ResourceManager.GetString and returns the result
 * unchanged. Nothing is stored between reads, so every access calls GetString again and reflects
 * whatever resourceCulture holds at that moment. Each property name is its key with every dot
 * written as an underscore, but only the string literal is used for the lookup. The getters do not
 * depend on each other and need no call order; they share only ResourceManager and resourceCulture
 * with the rest of the partial class Global.
 */
namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
        
        /// <summary>
        /// The key comes from the property name by turning each underscore back into a dot. For
        /// example, DalleRio_Web_Client_Pages_Kitchen_KitchenStartTimeUpdated becomes
        /// "DalleRio.Web.Client.Pages.Kitchen.KitchenStartTimeUpdated". If a property is renamed,
        /// the literal must stay as it is, or the resource entry must be renamed with it, because
        /// the literal is the only thing the lookup matches.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Kitchen_KitchenStartTimeUpdated {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Kitchen.KitchenStartTimeUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OrderCard keys add a segment below Kitchen, giving
        /// "...Kitchen.OrderCard.OrderCannotBeCompleted". The resource entry must carry this exact
        /// dotted path, because the getter passes the literal without changing it.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Kitchen_OrderCard_OrderCannotBeCompleted {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Kitchen.OrderCard.OrderCannotBeCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrintFailed and the PrintSuccessful key below are two separate entries. The getter does
        /// not choose between them; the text a caller gets depends only on which property it reads.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Kitchen_OrderCard_PrintFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Kitchen.OrderCard.PrintFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// This reads the success text for the same OrderCard print action whose failure text comes
        /// from PrintFailed above. The two keys differ only in their last segment.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Kitchen_OrderCard_PrintSuccessful {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Kitchen.OrderCard.PrintSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the same OrderCard prefix with TargetKitchenEndTime as the last segment. The
        /// getter returns the stored text as it is and fills in no time value itself.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Kitchen_OrderCard_TargetKitchenEndTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Kitchen.OrderCard.TargetKitchenEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last Kitchen.OrderCard key here. Its lookup behaves like the others, so a change of
        /// resourceCulture between two reads can return two different texts.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Kitchen_OrderCard_Timer {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Kitchen.OrderCard.Timer", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three OthersNavigation keys start here: EditMenu, FranchiseOverview and StoreOverview.
        /// Each has its own getter and its own entry, and they share only the
        /// "...MainLayout.OthersNavigation." prefix.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_OthersNavigation_EditMenu {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.OthersNavigation.EditMenu", resourceCulture);
            }
        }
        
        /// <summary>
        /// This maps to "DalleRio.Web.Client.Pages.MainLayout.OthersNavigation.FranchiseOverview".
        /// Each underscore in the name stands for one dot in the key.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_OthersNavigation_FranchiseOverview {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.OthersNavigation.FranchiseOverview", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the StoreOverview entry of the OthersNavigation group. The getter reads it on
        /// every call, the same way as its two siblings.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_OthersNavigation_StoreOverview {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.OthersNavigation.StoreOverview", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in an extra "Text" segment: "...PosMessage.Date.Text". The last underscore
        /// in the name, before Text, stands for a dot, not for part of a word.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_PosMessage_Date_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.PosMessage.Date.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has nine dot segments: DalleRio, Web, Client, Pages, MainLayout, PosMessage,
        /// MessageRead, Button and Text. The name has eight underscores, one for each dot.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_PosMessage_MessageRead_Button_Text {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.PosMessage.MessageRead.Button.Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three QuickAccessNavigation keys start here: Employees, OrderManagement and Settings.
        /// Each is looked up on its own under the "...MainLayout.QuickAccessNavigation." prefix.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_QuickAccessNavigation_Employees {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.QuickAccessNavigation.Employees", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OrderManagement entry of QuickAccessNavigation. It is returned exactly as the
        /// resource lookup supplies it.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_QuickAccessNavigation_OrderManagement {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.QuickAccessNavigation.OrderManagement", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Settings entry closes the QuickAccessNavigation keys. It sorts after OrderManagement
        /// in the alphabetical order the getters follow.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_QuickAccessNavigation_Settings {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.QuickAccessNavigation.Settings", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each of the StoreStatus states FinancialFatal, FinancialLocked and FinancialWarning has
        /// two keys, SubText and TitleText. In each pair, SubText comes first because the getters
        /// are kept in alphabetical order of key.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_StoreStatus_FinancialFatal_SubText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialFatal.SubText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This TitleText pairs with the FinancialFatal SubText key just above. The two share the
        /// prefix "...StoreStatus.FinancialFatal." and differ only in their last segment.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_StoreStatus_FinancialFatal_TitleText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialFatal.TitleText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the SubText half of the FinancialLocked pair. Its TitleText partner follows
        /// directly below.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_StoreStatus_FinancialLocked_SubText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialLocked.SubText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This TitleText goes with the FinancialLocked SubText above. It is looked up separately,
        /// so one of the two entries can exist in the resources without the other.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_StoreStatus_FinancialLocked_TitleText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialLocked.TitleText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the SubText half of the FinancialWarning pair. It has the same key shape as the
        /// FinancialFatal and FinancialLocked pairs.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_StoreStatus_FinancialWarning_SubText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialWarning.SubText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This TitleText completes the FinancialWarning pair. Its key is
        /// "...MainLayout.StoreStatus.FinancialWarning.TitleText".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_StoreStatus_FinancialWarning_TitleText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialWarning.TitleText", resourceCulture);
            }
        }
        
        /// <summary>
        /// LastUpdate sits directly under StoreStatus, one level above the per-state SubText and
        /// TitleText keys.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_StoreStatus_LastUpdate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.StoreStatus.LastUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        /// ManualOverridden has a TitleText key here. Its path is
        /// "...StoreStatus.ManualOverridden.TitleText".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_StoreStatus_ManualOverridden_TitleText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.StoreStatus.ManualOverridden.TitleText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Termination also reads a TitleText key with the same shape as ManualOverridden. Only the
        /// state segment differs.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_MainLayout_StoreStatus_Termination_TitleText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.MainLayout.StoreStatus.Termination.TitleText", resourceCulture);
            }
        }
        
        /// <summary>
        /// AssignOrderCourierOnRoad has a Question key here and a Title key below. Both live under
        /// "...Pages.Order.AssignedCourier.AssignOrderCourierOnRoad.".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_AssignOrderCourierOnRoad_Question {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.AssignOrderCourierOnRoad.Question", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the Title half of the AssignOrderCourierOnRoad pair. It sorts after Question
        /// because "T" comes after "Q".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_AssignOrderCourierOnRoad_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.AssignOrderCourierOnRoad.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plain single-segment AssignedCourier keys start here, such as Back, CouriersAvailable
        /// and CouriersOnTheRoad. Each one is one level below "...Pages.Order.AssignedCourier.".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_Back {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.Back", resourceCulture);
            }
        }
        
        /// <summary>
        /// This maps to "DalleRio.Web.Client.Pages.Order.AssignedCourier.CouriersAvailable". It is
        /// read on every access and is not stored between reads.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_CouriersAvailable {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.CouriersAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// CouriersOnTheRoad sorts after CouriersAvailable because "O" comes after "A" at the first
        /// differing letter.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_CouriersOnTheRoad {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.CouriersOnTheRoad", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in "EmployeeClockout", with a lower-case "o" in "out". The resource entry
        /// must match this literal exactly.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_EmployeeClockout {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.EmployeeClockout", resourceCulture);
            }
        }
        
        /// <summary>
        /// This EstimatedTimeBack getter returns only the stored text. It calculates no time
        /// itself.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_EstimatedTimeBack {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.EstimatedTimeBack", resourceCulture);
            }
        }
        
        /// <summary>
        /// LeftAt is another one-segment AssignedCourier key, looked up with resourceCulture like
        /// the rest.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_LeftAt {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.LeftAt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This maps to "...AssignedCourier.NoVehicleAssigned". The name and key differ only in
        /// dots versus underscores.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_NoVehicleAssigned {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.NoVehicleAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        /// Suggested is a single-word AssignedCourier key. It is read fresh on each access.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_Suggested {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.Suggested", resourceCulture);
            }
        }
        
        /// <summary>
        /// ToBeDelivered sorts after Suggested because "T" comes after "S".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_ToBeDelivered {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.ToBeDelivered", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is spelled "UnassigAllOrders" and is a separate entry from the four
        /// "UnassignAllOrders.*" keys below. The lookup matches this exact literal, so the resource
        /// must use the same spelling.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_UnassigAllOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassigAllOrders", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four keys under "...AssignedCourier.UnassignAllOrders." start here: Failed, Question,
        /// Success and Title. Each is a separate entry and is read on its own.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_UnassignAllOrders_Failed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignAllOrders.Failed", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the Question entry of the UnassignAllOrders group. It sorts between Failed and
        /// Success.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_UnassignAllOrders_Question {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignAllOrders.Question", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Success key pairs with Failed above. Which one a caller reads decides the text; this
        /// getter makes no choice.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_UnassignAllOrders_Success {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignAllOrders.Success", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title completes the UnassignAllOrders group. The full key is
        /// "...AssignedCourier.UnassignAllOrders.Title".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_UnassignAllOrders_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignAllOrders.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five keys under "...AssignedCourier.UnassignOrdersQuestionDialog." start here: All,
        /// Cancel, Newly, Question and Title.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_UnassignOrdersQuestionDialog_All {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignOrdersQuestionDialog.All", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the Cancel entry of UnassignOrdersQuestionDialog. It is looked up independently
        /// of its four siblings.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_UnassignOrdersQuestionDialog_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignOrdersQuestionDialog.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Newly key sorts after Cancel and before Question in the dialog group.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_UnassignOrdersQuestionDialog_Newly {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignOrdersQuestionDialog.Newly", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Question key is distinct from "UnassignAllOrders.Question" above, even though both
        /// end in the same segment.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_UnassignOrdersQuestionDialog_Question {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignOrdersQuestionDialog.Question", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title is the last key in the UnassignOrdersQuestionDialog group.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_UnassignOrdersQuestionDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.UnassignOrdersQuestionDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// UnderwayOrder sorts after the Unassign keys because, ignoring case, "und" comes after
        /// "una".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_UnderwayOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.UnderwayOrder", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wallet is the last AssignedCourier key here. Its path is
        /// "...Pages.Order.AssignedCourier.Wallet".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_AssignedCourier_Wallet {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.AssignedCourier.Wallet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The EditMode message key is one level deeper than the plain Message key two getters
        /// below: "...NegativePayment.EditMode.Message" against "...NegativePayment.Message". They
        /// are separate entries.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_ConfirmDialog_NegativePayment_EditMode_Message {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.ConfirmDialog.NegativePayment.EditMode.Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Header key shares the NegativePayment prefix with both message keys, which sit on
        /// either side of it in sorted order.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_ConfirmDialog_NegativePayment_Header {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.ConfirmDialog.NegativePayment.Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the message without the EditMode segment. Reading this property never returns
        /// the EditMode text.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_ConfirmDialog_NegativePayment_Message {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.ConfirmDialog.NegativePayment.Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// LoadMore is the only CustomerSearch key here. Its key has seven segments.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_CustomerSearch_LoadMore {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.CustomerSearch.LoadMore", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NewOrder keys start here and are sorted ignoring case. For example, "AddRemark"
        /// comes before "ASAP" because "d" comes before "s".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_AddRemark {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.AddRemark", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the upper-case "ASAP" exactly as it is written in the name.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_ASAP {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.ASAP", resourceCulture);
            }
        }
        
        /// <summary>
        /// ClearInput follows ASAP because, ignoring case, "c" comes after "a".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_ClearInput {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.ClearInput", resourceCulture);
            }
        }
        
        /// <summary>
        /// This maps to "DalleRio.Web.Client.Pages.Order.NewOrder.Confirm".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_Confirm {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Customer key is a separate entry from CustomerName below, even though one is a
        /// prefix of the other.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_Customer {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.Customer", resourceCulture);
            }
        }
        
        /// <summary>
        /// CustomerName sorts after Customer because the shorter key comes first when it is a
        /// prefix of the longer one.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_CustomerName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.CustomerName", resourceCulture);
            }
        }
        
        /// <summary>
        /// DeliveryCost returns only the stored label text. It calculates no amount.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_DeliveryCost {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.DeliveryCost", resourceCulture);
            }
        }
        
        /// <summary>
        /// Discount and DiscountScreen below are two distinct keys that share a prefix.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_Discount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.Discount", resourceCulture);
            }
        }
        
        /// <summary>
        /// This maps to "...NewOrder.DiscountScreen".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_DiscountScreen {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.DiscountScreen", resourceCulture);
            }
        }
        
        /// <summary>
        /// EditModeInfo is one of several NewOrder texts whose keys concern editing an existing
        /// order.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_EditModeInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.EditModeInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// GeneralInformation is another one-segment NewOrder key.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_GeneralInformation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.GeneralInformation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Internal is read fresh each time with resourceCulture.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_Internal {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.Internal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps "SnackBar" as written, with an upper-case "B".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_InvalidTimeErrorSnackBarMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.InvalidTimeErrorSnackBarMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// ItemWasNotFound is separate from ProductWasNotFoundInTheCurrentMenu further down.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_ItemWasNotFound {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.ItemWasNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key spells "CanNotBeFound" with an upper-case "N". The OrderCanNotBeFound key below
        /// uses the same form.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_MenuCanNotBeFound {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.MenuCanNotBeFound", resourceCulture);
            }
        }

        /// <summary>
        /// The key is the single segment "Min" under NewOrder.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_Min {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.Min", resourceCulture);
            }
        }
        
        /// <summary>
        /// MinOrderAmountNotReached sorts after Min because the shorter key comes first when it is
        /// a prefix.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_MinOrderAmountNotReached {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.MinOrderAmountNotReached", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key repeats a segment: "...Order.NewOrder.NewOrder.Deposit". The name keeps the
        /// repeat as "NewOrder_NewOrder", and the literal must match the resource entry exactly.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_NewOrder_Deposit {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.NewOrder.Deposit", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoChoicesForThisItem sorts after "NewOrder.Deposit" because "o" comes after "e".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_NoChoicesForThisItem {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.NoChoicesForThisItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// NotFullyPaid is a distinct key from OrderNotFullyPaid below.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_NotFullyPaid {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.NotFullyPaid", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three OpenCashDrawer keys start here: the plain key, SuccessMessage and Tooltip. Each is
        /// its own entry.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_OpenCashDrawer {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.OpenCashDrawer", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the SuccessMessage entry for OpenCashDrawer.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_OpenCashDrawerSuccessMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.OpenCashDrawerSuccessMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Tooltip key ends the OpenCashDrawer group.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_OpenCashDrawerTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.OpenCashDrawerTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// OrderCanNotBeFound starts the Order-prefixed NewOrder keys.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_OrderCanNotBeFound {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.OrderCanNotBeFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// OrderCouldntCreate has no apostrophe in its key, and the lookup matches that spelling.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_OrderCouldntCreate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.OrderCouldntCreate", resourceCulture);
            }
        }
        
        /// <summary>
        /// OrderCouldntUpdated pairs with OrderCouldntCreate above, and OrderCreated and
        /// OrderUpdated below mirror the two.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_OrderCouldntUpdated {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.OrderCouldntUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        /// This maps to "...NewOrder.OrderCreated".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_OrderCreated {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.OrderCreated", resourceCulture);
            }
        }
        
        /// <summary>
        /// OrderNeedsToBePaid is another payment-related key, separate from the PaymentRequired
        /// keys.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_OrderNeedsToBePaid {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.OrderNeedsToBePaid", resourceCulture);
            }
        }
        
        /// <summary>
        /// OrderNotFullyPaid sorts after OrderNeedsToBePaid because "o" comes after "e".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_OrderNotFullyPaid {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.OrderNotFullyPaid", resourceCulture);
            }
        }
        
        /// <summary>
        /// OrderUpdated is the counterpart of OrderCreated.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_OrderUpdated {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.OrderUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Payment keys start here. Ignoring case, "Payment…" sorts before "PayWithCard"
        /// because "m" comes before "w".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_PaymentCancelled {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.PaymentCancelled", resourceCulture);
            }
        }
        
        /// <summary>
        /// PaymentNotCompleted has its own title key just below.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_PaymentNotCompleted {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.PaymentNotCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        /// PaymentNotCompletedTitle holds the title text for the PaymentNotCompleted entry.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_PaymentNotCompletedTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.PaymentNotCompletedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// PaymentRequired and PaymentRequiredTryAgain below are separate keys.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_PaymentRequired {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.PaymentRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// This maps to "...NewOrder.PaymentRequiredTryAgain".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_PaymentRequiredTryAgain {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.PaymentRequiredTryAgain", resourceCulture);
            }
        }
        
        /// <summary>
        /// PayWithCard has a separate Remark key below.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_PayWithCard {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.PayWithCard", resourceCulture);
            }
        }
        
        /// <summary>
        /// PayWithCardRemark sorts after PayWithCard because the shorter key comes first when it is
        /// a prefix.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_PayWithCardRemark {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.PayWithCardRemark", resourceCulture);
            }
        }
        
        /// <summary>
        /// Permanent is a single-word NewOrder key.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_Permanent {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.Permanent", resourceCulture);
            }
        }
        
        /// <summary>
        /// PhoneValidation has a Strict and a Warning message key. The pair here uses the full word
        /// "Warning".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_PhoneValidationStrictMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.PhoneValidationStrictMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the Warning half of the PhoneValidation pair.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_PhoneValidationWarningMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.PhoneValidationWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Polygon keys use the suffixes "Strict" and "Warn", not "Warning", and the lookup
        /// matches those exact suffixes.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_PolygonStrict {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.PolygonStrict", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the Warn half of the Polygon pair.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_PolygonWarn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.PolygonWarn", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProductWasNotFoundInTheCurrentMenu is one of the longer single-segment keys.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_ProductWasNotFoundInTheCurrentMenu {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.ProductWasNotFoundInTheCurrentMenu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three QuickProductCode keys start here: the plain key, Info and SnackBarMessage.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_QuickProductCode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.QuickProductCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// QuickProductCodeInfo is the Info entry of that group.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_QuickProductCodeInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.QuickProductCodeInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// QuickProductCodeSnackBarMessage closes the QuickProductCode group.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_QuickProductCodeSnackBarMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.QuickProductCodeSnackBarMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Remarks is distinct from AddRemark above.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_Remarks {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.Remarks", resourceCulture);
            }
        }
        
        /// <summary>
        /// SaveOrder is read on every access.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_SaveOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.SaveOrder", resourceCulture);
            }
        }
        
        /// <summary>
        /// SearchByCustomerName and SearchByPhoneNumber are two separate search texts.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_SearchByCustomerName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.SearchByCustomerName", resourceCulture);
            }
        }
        
        /// <summary>
        /// This maps to "...NewOrder.SearchByPhoneNumber".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_SearchByPhoneNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.SearchByPhoneNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// SelectionLocked sorts after the Search keys because "l" comes after "a".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_SelectionLocked {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.SelectionLocked", resourceCulture);
            }
        }
        
        /// <summary>
        /// ShoppingCart comes first of three keys with that prefix.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_ShoppingCart {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.ShoppingCart", resourceCulture);
            }
        }
        
        /// <summary>
        /// ShoppingCartCannotBeEmpty and ShoppingCartIsNotEmpty are opposite texts under separate
        /// keys.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_ShoppingCartCannotBeEmpty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.ShoppingCartCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// ShoppingCartIsNotEmpty sorts after CannotBeEmpty because "i" comes after "c".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_ShoppingCartIsNotEmpty {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.ShoppingCartIsNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps "StoreId" exactly as written.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_StoreIdNotFound {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.StoreIdNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// StreetNo is a single NewOrder key.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_StreetNo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.StreetNo", resourceCulture);
            }
        }
        
        /// <summary>
        /// TimeOrder is read with resourceCulture like the rest.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_TimeOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.TimeOrder", resourceCulture);
            }
        }
        
        /// <summary>
        /// WarningDateText and WarningTimeText are two separate keys.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_WarningDateText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.WarningDateText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the time counterpart of WarningDateText.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_WarningTimeText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.WarningTimeText", resourceCulture);
            }
        }
        
        /// <summary>
        /// YouAreChangingExistingOrder is one of the editing texts, alongside EditModeInfo.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_YouAreChangingExistingOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.YouAreChangingExistingOrder", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key writes "Zipcode" with a lower-case "c", while the next two use "ZipCode". Each
        /// lookup uses its own literal. Ignoring case, it still sorts first because "a" comes
        /// before "s".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_ZipcodeAndAddressDontMatchError {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.ZipcodeAndAddressDontMatchError", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ZipCode pair follows the Strict/Warn suffixes of the Polygon pair.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_ZipCodeStrict {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.ZipCodeStrict", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the Warn half of the ZipCode pair.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrder_ZipCodeWarn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrder.ZipCodeWarn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NewOrderConfirmDialog keys come after every "NewOrder." key because "." sorts before
        /// "c".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrderConfirmDialog_Header {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrderConfirmDialog.Header", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the Message entry of NewOrderConfirmDialog.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NewOrderConfirmDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NewOrderConfirmDialog.Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoPayment sits directly under Order and sorts after the NewOrder keys because "o" comes
        /// after "e".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_NoPayment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.NoPayment", resourceCulture);
            }
        }
        
        /// <summary>
        /// OrderDetail keys start here, one segment below Order.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_AreYouSureChangeThisOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.AreYouSureChangeThisOrder", resourceCulture);
            }
        }

        /// <summary>
        /// AssignOrderNumber returns only the stored text and assigns nothing itself.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_AssignOrderNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.AssignOrderNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// AssignTooltip has one key per order kind here, EatIn and Takeaway, under
        /// "...OrderDetail.AssignTooltip.".
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_AssignTooltip_EatIn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.AssignTooltip.EatIn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Takeaway follows EatIn in sorted order.
        /// </summary>
        public static string DalleRio_Web_Client_Pages_Order_OrderDetail_AssignTooltip_Takeaway {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Order.OrderDetail.AssignTooltip.Takeaway", resourceCulture);
            }
        }
    }
}
