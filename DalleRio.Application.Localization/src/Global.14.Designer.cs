namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {

        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ReviewStep_CouponCodeLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ReviewStep.CouponCodeLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ReviewStep_CouponNameLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ReviewStep.CouponNameLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ReviewStep_CouponTypeLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ReviewStep.CouponTypeLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ReviewStep_ExceptionsLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ReviewStep.ExceptionsLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ReviewStep_GeneralLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ReviewStep.GeneralLabel", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ReviewStep_RedemptionMessageLabel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ReviewStep.RedemptionMessageLab" +
                        "el", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ReviewStep_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ReviewStep.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_ReviewStep_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.ReviewStep.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_UpdateCouponButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.UpdateCouponButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_UpdateFailMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.UpdateFailMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_Coupons_UpsertCouponDialog_UpdateSuccessMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.Coupons.UpsertCouponDialog.UpdateSuccessMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step0 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step0", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_CodeChars_Letters {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.CodeChars.Letters", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_CodeChars_LettersAndNumbers {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.CodeChars.LettersAndNum" +
                        "bers", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_CodeChars_Numbers {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.CodeChars.Numbers", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_CodeCharsTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.CodeCharsTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_CountCharsPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.CountCharsPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_CountCharsTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.CountCharsTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_CountPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.CountPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_CountTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.CountTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_StoresAllTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.StoresAllTitle", resourceCulture);
            }
        }

        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_StoresPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.StoresPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_StoresTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.StoresTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_ValuePlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.ValuePlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step1_ValueTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step1.ValueTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step2 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step2", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step2_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step2.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step2_Immediate_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step2.Immediate.Description" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step2_Immediate_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step2.Immediate.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step2_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step2.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step2_UponSaleReceipt_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step2.UponSaleReceipt.Descrip" +
                        "tion", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step2_UponSaleReceipt_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step2.UponSaleReceipt.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step3 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step3", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step3_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step3.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step3_FixedDuration {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step3.FixedDuration", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step3_FixedDuration_Months {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step3.FixedDuration.Months", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step3_FixedDuration_Years {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step3.FixedDuration.Years", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step3_FixedDurationPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step3.FixedDurationPlaceholde" +
                        "r", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step3_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step3.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step3_ValidityPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step3.ValidityPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step3_ValidityTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step3.ValidityTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step3_ValidityType_ExpiryDate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step3.ValidityType.ExpiryDate" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step3_ValidityType_FixedDuration {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step3.ValidityType.FixedDura" +
                        "tion", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step4 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step4", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step4_ActivationMode {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step4.ActivationMode", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step4_Code {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step4.Code", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step4_Count {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step4.Count", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step4_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step4.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step4_Properties {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step4.Properties", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step4_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step4.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step4_ValidAt {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step4.ValidAt", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step4_Validity {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step4.Validity", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step4_Value {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step4.Value", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step5 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step5", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step5_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step5.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step5_ExportToCsv {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step5.ExportToCsv", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_BulkGiftCard_Step5_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.BulkGiftCard.Step5.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_CreatorStore {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.CreatorStore", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SelectCardType_BulkGiftCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SelectCardType.BulkGiftCard.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SelectCardType_BulkGiftCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SelectCardType.BulkGiftCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SelectCardType_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SelectCardType.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SelectCardType_SingleGiftCard_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SelectCardType.SingleGiftCard.Description" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SelectCardType_SingleGiftCard_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SelectCardType.SingleGiftCard.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SelectCardType_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SelectCardType.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step0 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step0", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step1 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step1", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step1_CodePlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step1.CodePlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step1_CodeTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step1.CodeTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step1_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step1.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step1_StoresAllTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step1.StoresAllTitle", resourceCulture);
            }
        }

        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step1_StoresPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step1.StoresPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step1_StoresTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step1.StoresTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step1_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step1.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step1_ValuePlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step1.ValuePlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step1_ValueTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step1.ValueTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step2 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step2", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step2_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step2.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step2_FixedDuration {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step2.FixedDuration", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step2_FixedDuration_Months {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step2.FixedDuration.Months" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step2_FixedDuration_Years {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step2.FixedDuration.Years", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step2_FixedDurationPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step2.FixedDurationPlacehol" +
                        "der", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step2_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step2.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step2_ValidityPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step2.ValidityPlaceholder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step2_ValidityTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step2.ValidityTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step2_ValidityType_ExpiryDate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step2.ValidityType.ExpiryDat" +
                        "e", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step2_ValidityType_FixedDuration {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step2.ValidityType.FixedDur" +
                        "ation", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step3 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step3", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step3_Code {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step3.Code", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step3_CustomerEmail {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step3.CustomerEmail", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step3_CustomerEmailPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step3.CustomerEmailPlacehol" +
                        "der", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step3_DontSendCustomerButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step3.DontSendCustomerButton" +
                        "", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step3_Properties {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step3.Properties", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step3_SendCustomerButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step3.SendCustomerButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step3_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step3.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step3_ValidAt {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step3.ValidAt", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step3_Validity {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step3.Validity", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_Create_SingleGiftCard_Step3_Value {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.Create.SingleGiftCard.Step3.Value", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardDialogs_ReportName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardDialogs.ReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_Marketing_GiftCard_GiftCardPage_AdjustGiftCard {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.GiftCard.GiftCardPage.AdjustGiftCard", resourceCulture);
            }
        }
    }
}
