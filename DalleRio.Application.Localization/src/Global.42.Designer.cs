namespace DalleRio.Application.Localization.LanguageResources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Nachschlagen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Global {
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die This week ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_PeriodTypes_ThisWeek {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.PeriodTypes.ThisWeek", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die This year ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_PeriodTypes_ThisYear {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.PeriodTypes.ThisYear", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Today ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_PeriodTypes_Today {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.PeriodTypes.Today", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Yesterday ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_PeriodTypes_Yesterday {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.PeriodTypes.Yesterday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die No validation ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_PhoneValidationTypes_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.PhoneValidationTypes.None", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die The user and employee cannot continue without a number that matches the country code. ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_PhoneValidationTypes_Strict {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.PhoneValidationTypes.Strict", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die The user and employee receive a warning that the number does not match the country code, but can still proceed. ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_PhoneValidationTypes_Warn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.PhoneValidationTypes.Warn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Employee Worked Hours ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ReportTypes_EmployeeWorkedHours {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ReportTypes.EmployeeWorkedHours", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Order paid by invoice ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ReportTypes_OrderPaidByInvoice {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ReportTypes.OrderPaidByInvoice", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Payments overview ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ReportTypes_PaymentsOverview {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ReportTypes.PaymentsOverview", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Revenue per hour ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ReportTypes_RevenuePerHour {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ReportTypes.RevenuePerHour", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Revenue per product ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ReportTypes_RevenuePerProduct {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ReportTypes.RevenuePerProduct", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Revenue per product group ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ReportTypes_RevenuePerProductGroup {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ReportTypes.RevenuePerProductGroup", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Revenue per provider ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ReportTypes_RevenuePerProvider {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ReportTypes.RevenuePerProvider", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Revenue per day of the week ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ReportTypes_RevenuePerWeekday {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ReportTypes.RevenuePerWeekday", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Revenue per zipcode ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ReportTypes_RevenuePerZipcode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ReportTypes.RevenuePerZipcode", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Tax revenue overview ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ReportTypes_TaxRevenueOverview {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ReportTypes.TaxRevenueOverview", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Total overview ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ReportTypes_TotalOverview {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ReportTypes.TotalOverview", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Reset after day closure ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ResetTicketNumberTypes_AfterDayClousere {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ResetTicketNumberTypes.AfterDayClousere", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Never reset ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ResetTicketNumberTypes_Never {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ResetTicketNumberTypes.Never", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Reset at set hour ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_ResetTicketNumberTypes_SetHour {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.ResetTicketNumberTypes.SetHour", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Gisgraphy ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_StreetAutocompleteServiceProviders_Gisgraphy {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.StreetAutocompleteServiceProviders.Gisgraphy", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die None ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_StreetAutocompleteServiceProviders_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.StreetAutocompleteServiceProviders.None", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Pro6pp ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_StreetAutocompleteServiceProviders_Pro6pp {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.StreetAutocompleteServiceProviders.Pro6pp", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Departed ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_TypeSmsMessage_Departure {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.TypeSmsMessage.Departure", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Entered ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_TypeSmsMessage_Entry {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.TypeSmsMessage.Entry", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Too late ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_TypeSmsMessage_TooLate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.TypeSmsMessage.TooLate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Bike ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_VehicleTypes_Bike {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.VehicleTypes.Bike", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Car ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_VehicleTypes_Car {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.VehicleTypes.Car", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Electric bike ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_VehicleTypes_ElectricBike {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.VehicleTypes.ElectricBike", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Scooter ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Enums_VehicleTypes_Scooter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.VehicleTypes.Scooter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Cancelled ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_ExternalOrderStatusTypes_Cancelled {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.ExternalOrderStatusTypes.Cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Completed ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_ExternalOrderStatusTypes_Completed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.ExternalOrderStatusTypes.Completed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Counter ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_ExternalOrderStatusTypes_Counter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.ExternalOrderStatusTypes.Counter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die En route ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_ExternalOrderStatusTypes_EnRoute {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.ExternalOrderStatusTypes.EnRoute", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Forwarded ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_ExternalOrderStatusTypes_ForwardedToDifferentPos {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.ExternalOrderStatusTypes.ForwardedToDifferentPos", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die New ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_ExternalOrderStatusTypes_New {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.ExternalOrderStatusTypes.New", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Ready for delivery ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_ExternalOrderStatusTypes_ReadyForDelivery {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.ExternalOrderStatusTypes.ReadyForDelivery", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Ready for kitchen ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_ExternalOrderStatusTypes_ReadyForKitchen {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.ExternalOrderStatusTypes.ReadyForKitchen", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Female ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Genders_Female {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Genders.Female", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Male ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Genders_Male {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Genders.Male", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Not applicable ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Genders_NotApplicable {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Genders.NotApplicable", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Not known ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Genders_NotKnown {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Genders.NotKnown", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Terminating ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Resources_OperationState_Deleting {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Resources.OperationState.Deleting", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Financial fatal ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Resources_OperationState_FinancialFatal {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Resources.OperationState.FinancialFatal", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Financial locked ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Resources_OperationState_FinancialLocked {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Resources.OperationState.FinancialLocked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Financial warning ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Resources_OperationState_FinancialWarning {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Resources.OperationState.FinancialWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Init ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Resources_OperationState_Init {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Resources.OperationState.Init", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Manual overridden ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Resources_OperationState_ManualOverridden {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Resources.OperationState.ManualOverridden", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Normal ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Resources_OperationState_Normal {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Resources.OperationState.Normal", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Terminating timer stopped ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Resources_OperationState_Terminated {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Resources.OperationState.Terminated", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Terminating ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Resources_OperationState_Terminating {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Resources.OperationState.Terminating", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Combined ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Wisteria_WisteriaGroupingMode_Combined {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Wisteria.WisteriaGroupingMode.Combined", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Product group ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Wisteria_WisteriaGroupingMode_ProductGroup {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Wisteria.WisteriaGroupingMode.ProductGroup", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Provider ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Wisteria_WisteriaGroupingMode_Provider {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Wisteria.WisteriaGroupingMode.Provider", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Sales group ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Models_Wisteria_WisteriaGroupingMode_SalesGroup {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Models.Wisteria.WisteriaGroupingMode.SalesGroup", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Prepared ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_OrderLineProcessState_Done {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.OrderLineProcessState.Done", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Not started ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_OrderLineProcessState_Notstarted {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.OrderLineProcessState.Notstarted", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Preparing ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_OrderLineProcessState_Prepairing {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.OrderLineProcessState.Prepairing", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Card ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_PaymentTypes_Card {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.PaymentTypes.Card", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Cash ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_PaymentTypes_Cash {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.PaymentTypes.Cash", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Credit card ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_PaymentTypes_CreditCard {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.PaymentTypes.CreditCard", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Giftcard ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_PaymentTypes_Giftcard {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.PaymentTypes.Giftcard", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Invoice ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_PaymentTypes_Invoice {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.PaymentTypes.Invoice", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Not paid ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_PaymentTypes_NotPaid {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.PaymentTypes.NotPaid", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Online ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_PaymentTypes_Online {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.PaymentTypes.Online", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Pin ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_PaymentTypes_Return {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.PaymentTypes.Return", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Tip ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_PaymentTypes_Tip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.PaymentTypes.Tip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Other ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_PaymentTypes_Voucher {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.PaymentTypes.Voucher", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Banker&apos;s rounding ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Settings_Loyalty_Models_RoundingStrategies_Banker {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Settings.Loyalty.Models.RoundingStrategies.Banker", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Round down ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Settings_Loyalty_Models_RoundingStrategies_Down {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Settings.Loyalty.Models.RoundingStrategies.Down", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Round up ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Settings_Loyalty_Models_RoundingStrategies_Up {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Settings.Loyalty.Models.RoundingStrategies.Up", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Order amount ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Settings_Loyalty_Models_RuleTypes_OrderAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Settings.Loyalty.Models.RuleTypes.OrderAmount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Settings_Loyalty_Models_RuleTypes_OrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Settings.Loyalty.Models.RuleTypes.OrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Automatically ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Settings_Loyalty_Models_UserAccountCreationTypes_Auto {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Settings.Loyalty.Models.UserAccountCreationTypes.Auto", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Manual ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_Settings_Loyalty_Models_UserAccountCreationTypes_Manual {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Settings.Loyalty.Models.UserAccountCreationTypes.Manual", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Cancel paid order ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_TransactionTypes_CancelPaidOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.TransactionTypes.CancelPaidOrder", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Deposit ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_TransactionTypes_Deposit {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.TransactionTypes.Deposit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Pay order ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_TransactionTypes_PayOrder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.TransactionTypes.PayOrder", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Withdraw ähnelt.
        /// </summary>
        public static string DalleRio_Web_Domain_TransactionTypes_Withdraw {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.TransactionTypes.Withdraw", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Rows per page ähnelt.
        /// </summary>
        public static string DalleRio_Web_MudBlazor_Components_RowsPerPage {
            get {
                return ResourceManager.GetString("DalleRio.Web.MudBlazor.Components.RowsPerPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die There is a new order in your queue! ähnelt.
        /// </summary>
        public static string DalleRio_Web_PushNotification_AssignOrderEmployee_Body {
            get {
                return ResourceManager.GetString("DalleRio.Web.PushNotification.AssignOrderEmployee.Body", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Someone typed ähnelt.
        /// </summary>
        public static string DalleRio_Web_PushNotification_AssignOrderEmployee_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.PushNotification.AssignOrderEmployee.Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Bad request. ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_MailChimps_AddList_BadRequest {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.MailChimps.AddList.BadRequest", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Creating a mailchimp mailing list failed ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_MailChimps_AddList_DefaultErrorMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.MailChimps.AddList.DefaultErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Unauthorized ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_MailChimps_AddList_Unauthorized {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.MailChimps.AddList.Unauthorized", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die â† Menu #{0} copied ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Menus_CreateMenu_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Menus.CreateMenu.Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Free ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Menus_TaxRate_Free {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Menus.TaxRate.Free", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Reduced ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Menus_TaxRate_Reduced {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Menus.TaxRate.Reduced", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Standard ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Menus_TaxRate_Standard {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Menus.TaxRate.Standard", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Loyalties KPIs ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_KpiReport_ReportTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.KpiReport.ReportTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Delivery ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_OrderType_Pdf_Column_Delivery {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.OrderType.Pdf.Column" +
                        ".Delivery", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Delivery order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_OrderType_Pdf_Column_DeliveryOrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.OrderType.Pdf.Column" +
                        ".DeliveryOrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Eat-in order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_OrderType_Pdf_Column_EatIn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.OrderType.Pdf.Column.EatIn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Eat-in order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_OrderType_Pdf_Column_EatInOrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.OrderType.Pdf.Column" +
                        ".EatInOrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Restaurant ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_OrderType_Pdf_Column_Restaurant {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.OrderType.Pdf.Column" +
                        ".Restaurant", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Restaurant order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_OrderType_Pdf_Column_RestaurantOrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.OrderType.Pdf.Column" +
                        ".RestaurantOrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Take-away ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_OrderType_Pdf_Column_TakeAway {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.OrderType.Pdf.Column" +
                        ".TakeAway", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Take-away order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_OrderType_Pdf_Column_TakeAwayOrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.OrderType.Pdf.Column" +
                        ".TakeAwayOrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die OrderTypes ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_OrderType_Pdf_Subject {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.OrderType.Pdf.Subject", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die OrderTypes ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_OrderTypeReport_ReportTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.OrderTypeReport.Report" +
                        "Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Card ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_Card {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column.Card", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Card order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_CardOrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column" +
                        ".CardOrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Cash ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_Cash {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column" +
                        ".Cash", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Cash order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_CashOrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column" +
                        ".CashOrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Discount ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_Discount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column" +
                        ".Discount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Discount order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_DiscountOrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column" +
                        ".DiscountOrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Invoice ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_Invoice {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column" +
                        ".Invoice", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Invoice order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_InvoiceOrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column" +
                        ".InvoiceOrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Online ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_Online {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column.Online", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Online order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_OnlineOrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column" +
                        ".OnlineOrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Total ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_Total {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column.Total", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Total before Tax ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_TotalBeforeTax {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column" +
                        ".TotalBeforeTax", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Total order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_TotalOrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column" +
                        ".TotalOrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Other ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_Voucher {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column.Voucher", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Other order count ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Column_VoucherOrderCount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Column" +
                        ".VoucherOrderCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die PaymentTypes ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentType_Pdf_Subject {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentType.Pdf.Subject", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Payment Types ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_PaymentTypeReport_ReportTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.PaymentTypeReport.Repo" +
                        "rtTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Providers ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Organisations_Reports_ProviderReport_ReportTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Organisations.Reports.ProviderReport.ReportTit" +
                        "le", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Date from ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Reports_Revenue_Pdf_Column_DateFrom {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Reports.Revenue.Pdf.Column.DateFrom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sucht nach einer lokalisierten Zeichenfolge, die Date until ähnelt.
        /// </summary>
        public static string DalleRio_Web_Server_Application_Interactions_Reports_Revenue_Pdf_Column_DateUntil {
            get {
                return ResourceManager.GetString("DalleRio.Web.Server.Application.Interactions.Reports.Revenue.Pdf.Column.DateUntil", resourceCulture);
            }
        }
    }
}
