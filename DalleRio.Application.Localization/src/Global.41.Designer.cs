namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
        
        public static string DalleRio_Web_Domain_Enums_DataWarehouseIntegrationStatus_Enabled {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DataWarehouseIntegrationStatus.Enabled", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DataWarehouseIntegrationStatus_FirewallCleaned {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DataWarehouseIntegrationStatus.FirewallCleaned", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DataWarehouseIntegrationStatus_Setup {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DataWarehouseIntegrationStatus.Setup", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DataWarehouseIntegrationStatus_UserCreated {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DataWarehouseIntegrationStatus.UserCreated", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DataWarehouseIntegrationStatus_WaitingForCleanUp {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DataWarehouseIntegrationStatus.WaitingForCleanUp", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DataWarehouseIntegrationStatus_WaitingForSetup {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DataWarehouseIntegrationStatus.WaitingForSetup", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_Bonus {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.Bonus", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_CalculatedRevenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.CalculatedRevenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_Cash {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.Cash", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_DepositBank {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.DepositBank", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_DepositSafe {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.DepositSafe", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_Difference {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.Difference", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_ExpensesUntaxed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.ExpensesUntaxed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_Fuel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.Fuel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_OtherSellingExpenses {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.OtherSellingExpenses", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_RemainingCashInRegister {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.RemainingCashInRegister", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_StartingAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.StartingAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureCashStatementLedgerTypes_TripFeeKmCompensation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureCashStatementLedgerTypes.TripFeeKmCompensation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureOptionTypes_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureOptionTypes.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureOptionTypes_Strict {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureOptionTypes.Strict", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DayClosureOptionTypes_Warn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DayClosureOptionTypes.Warn", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DeliveryAreaTypes_Polygon {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DeliveryAreaTypes.Polygon", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DeliveryAreaTypes_Zipcodes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DeliveryAreaTypes.Zipcodes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DeliveryPolicyTypes_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DeliveryPolicyTypes.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DeliveryPolicyTypes_Strict {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DeliveryPolicyTypes.Strict", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_DeliveryPolicyTypes_Warn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.DeliveryPolicyTypes.Warn", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_GiftCards_GiftCardProviders_DalleRio {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.GiftCards.GiftCardProviders.DalleRio", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_GiftCards_GiftCardProviders_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.GiftCards.GiftCardProviders.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_GiftCards_GiftCardProviders_Piggy {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.GiftCards.GiftCardProviders.Piggy", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KitchenReceiptNameStyles_Alternative {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KitchenReceiptNameStyles.Alternative", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KitchenReceiptNameStyles_Both {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KitchenReceiptNameStyles.Both", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KitchenReceiptNameStyles_Normal {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KitchenReceiptNameStyles.Normal", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KitchenReceiptStyles_New {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KitchenReceiptStyles.New", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KitchenReceiptStyles_Old {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KitchenReceiptStyles.Old", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPICourierReportTimeSpanTypes_BetweenTwoDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPICourierReportTimeSpanTypes.BetweenTwoDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPICourierReportTimeSpanTypes_LastHour {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPICourierReportTimeSpanTypes.LastHour", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPICourierReportTimeSpanTypes_Today {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPICourierReportTimeSpanTypes.Today", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIManagementCompareDataWithTypes_PreviousWeekSameTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIManagementCompareDataWithTypes.PreviousWeekSameTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIManagementCompareDataWithTypes_PreviousWeekTotal {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIManagementCompareDataWithTypes.PreviousWeekTotal", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIManagementViewTypes_RevenuePerHour {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIManagementViewTypes.RevenuePerHour", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIManagementViewTypes_RevenuePerOrderType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIManagementViewTypes.RevenuePerOrderType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIManagementViewTypes_RevenuePerSource {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIManagementViewTypes.RevenuePerSource", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_DriverProduction {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.DriverProduction", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_DriverProduction_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.DriverProduction.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_KitchenProduction {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.KitchenProduction", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_KitchenProduction_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.KitchenProduction.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_LaborCostsPerHour {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.LaborCostsPerHour", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_LaborCostsPerHour_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.LaborCostsPerHour.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_RevenueExclVATVsLaborCosts {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.RevenueExclVATVsLaborCosts", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_RevenueExclVATVsLaborCosts_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.RevenueExclVATVsLaborCosts.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_RevenueInclVATVsLaborCosts {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.RevenueInclVATVsLaborCosts", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_RevenueInclVATVsLaborCosts_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.RevenueInclVATVsLaborCosts.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_RevenueVsLaborCosts {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.RevenueVsLaborCosts", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_RevenueVsLaborCosts_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.RevenueVsLaborCosts.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalClockedInDrivers {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalClockedInDrivers", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalClockedInDrivers_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalClockedInDrivers.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalClockedInEmployees {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalClockedInEmployees", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalClockedInEmployees_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalClockedInEmployees.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalPendingRevenueExclVAT {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalPendingRevenueExclVAT", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalPendingRevenueExclVAT_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalPendingRevenueExclVAT.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalPendingRevenueInclVAT {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalPendingRevenueInclVAT", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalPendingRevenueInclVAT_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalPendingRevenueInclVAT.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalRevenueExclVAT {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalRevenueExclVAT", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalRevenueExclVAT_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalRevenueExclVAT.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalRevenueInclVAT {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalRevenueInclVAT", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIMetricTypes_TotalRevenueInclVAT_Abbreviation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.TotalRevenueInclVAT.Abbreviation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIReportTypes_Couriers {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIReportTypes.Couriers", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIReportTypes_Management {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIReportTypes.Management", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_KPIs_KPIReportTypes_Production {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.KPIs.KPIReportTypes.Production", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Prinora_EmployeeClockInAndOutTypes_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Prinora.EmployeeClockInAndOutTypes.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Prinora_EmployeeClockInAndOutTypes_Strict {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Prinora.EmployeeClockInAndOutTypes.Strict", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Prinora_EmployeeClockInAndOutTypes_Warn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Prinora.EmployeeClockInAndOutTypes.Warn", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Prinora_EmployeeCreationTypes_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Prinora.EmployeeCreationTypes.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Prinora_EmployeeCreationTypes_Strict {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Prinora.EmployeeCreationTypes.Strict", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Prinora_EmployeeCreationTypes_Warn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Prinora.EmployeeCreationTypes.Warn", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Prinora_PrinoraExceptionTypes_NotClockIn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Prinora.PrinoraExceptionTypes.NotClockIn", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Prinora_PrinoraExceptionTypes_NotClockOut {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Prinora.PrinoraExceptionTypes.NotClockOut", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Prinora_PrinoraExceptionTypes_NotConnected {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Prinora.PrinoraExceptionTypes.NotConnected", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_Prinora_PrinoraExceptionTypes_Unknown {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.Prinora.PrinoraExceptionTypes.Unknown", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_CommunicationTargetAudience_NewCustomers {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.CommunicationTargetAudience.NewCustomers", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_CommunicationTargetAudience_RegularCustomers {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.CommunicationTargetAudience.RegularCustomers", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_ContentLength_Long {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.ContentLength.Long", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_ContentLength_Medium {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.ContentLength.Medium", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_ContentLength_Short {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.ContentLength.Short", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_ContentType_Newsletter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.ContentType.Newsletter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_ContentType_Promotion {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.ContentType.Promotion", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_ContentType_SocialMediaPost {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.ContentType.SocialMediaPost", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_Styles_Conversational {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.Styles.Conversational", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_Styles_Descriptive {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.Styles.Descriptive", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_Styles_Formal {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.Styles.Formal", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_Styles_Informal {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.Styles.Informal", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_Styles_Persuasive {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.Styles.Persuasive", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_Tones_Custom {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.Tones.Custom", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_Tones_Friendly {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.Tones.Friendly", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_Tones_Humorous {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.Tones.Humorous", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_Tones_Optimistic {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.Tones.Optimistic", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_Tones_Professional {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.Tones.Professional", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OptimizedContentGeneration_Tones_Serious {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OptimizedContentGeneration.Tones.Serious", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OrderLogEventTypes_OrderAssignCourier_LogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OrderLogEventTypes.OrderAssignCourier.LogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OrderLogEventTypes_OrderCreate_LogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OrderLogEventTypes.OrderCreate.LogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OrderLogEventTypes_OrderDeassignCourier_LogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OrderLogEventTypes.OrderDeassignCourier.LogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OrderLogEventTypes_OrderIDealEvent_LogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OrderLogEventTypes.OrderIDealEvent.LogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OrderLogEventTypes_OrderPaymentChange_LogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OrderLogEventTypes.OrderPaymentChange.LogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OrderLogEventTypes_OrderPrint_LogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OrderLogEventTypes.OrderPrint.LogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OrderLogEventTypes_OrderRouteRequest_LogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OrderLogEventTypes.OrderRouteRequest.LogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OrderLogEventTypes_OrderStatusChanged_LogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OrderLogEventTypes.OrderStatusChanged.LogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_OrderLogEventTypes_ProductBindingIssues_LogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.OrderLogEventTypes.ProductBindingIssues.LogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_PeriodTypes_AllTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.PeriodTypes.AllTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Domain_Enums_PeriodTypes_ThisMonth {
            get {
                return ResourceManager.GetString("DalleRio.Web.Domain.Enums.PeriodTypes.ThisMonth", resourceCulture);
            }
        }
    }
}
