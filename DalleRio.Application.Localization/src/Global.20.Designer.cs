namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_CouldntCreated {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.CouldntCreated", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_CouldntDeleted {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.CouldntDeleted", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_Created {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.Created", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_Delete {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.Delete", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_Deleted {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.Deleted", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_EndDate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.EndDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_History {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.History", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_Note {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.Note", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_StartDate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.StartDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Holiday_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Holiday.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_HolidayButtonText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.HolidayButtonText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_HolidayToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.HolidayToolTip", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_AlternativeOpeningTimes_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.AlternativeOpeningTimes.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_OpenTimes_AreYouSureDelete {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.OpenTimes.AreYouSureDelete", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_OpenTimes_BlockCreated {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.OpenTimes.BlockCreated", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_OpenTimes_BlockUpdated {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.OpenTimes.BlockUpdated", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_OpenTimes_DeletedTimeBlock {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.OpenTimes.DeletedTimeBlock", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_OpenTimes_DeliveryInputMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.OpenTimes.DeliveryInputMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_OpenTimes_DeliveryInputMessageTill {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.OpenTimes.DeliveryInputMessageTill", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_OpenTimes_OpeningInputMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.OpenTimes.OpeningInputMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_OpenTimes_OpeningInputMessageTill {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.OpenTimes.OpeningInputMessageTill", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Components_OpenTimes_SomethingWentWrong {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Components.OpenTimes.SomethingWentWrong", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Forms_AlternativeOpeningTime {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Forms.AlternativeOpeningTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTime_Forms_OpeningTime {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTime.Forms.OpeningTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_Components_ActiveDays {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.Components.ActiveDays", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_Components_OpeningPickUpTime {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.Components.OpeningPickUpTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_Components_OpenTimeBlockDescription {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.Components.OpenTimeBlockDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_Components_OpenTimeBlockTimeRowDescription {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.Components.OpenTimeBlockTimeRowDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_Components_OpenTimes {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.Components.OpenTimes", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_Components_OpenTimesDescription {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.Components.OpenTimesDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_Components_Till {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.Components.Till", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_SyncToWebsites {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.SyncToWebsites", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_SyncToWebsites_Failed {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.SyncToWebsites.Failed", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_SyncToWebsites_Success {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.SyncToWebsites.Success", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_SyncToWebsitesDialog_Message {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.SyncToWebsitesDialog.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OpeningTimes_SyncToWebsitesDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OpeningTimes.SyncToWebsitesDialog.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_GiftCardBalanceReport_PDFReportName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.GiftCardBalanceReport.PDFReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_GiftCardBalanceReport_ReportName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.GiftCardBalanceReport.ReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_HeatMapReport_ExportData_Average {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.HeatMapReport.ExportData.Average", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_HeatMapReport_ExportData_Count {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.HeatMapReport.ExportData.Count", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_HeatMapReport_ExportData_Revenue {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.HeatMapReport.ExportData.Revenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_HeatMapReport_ExportData_ZipCode {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.HeatMapReport.ExportData.ZipCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_HeatMapReport_ReportName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.HeatMapReport.ReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_OrderProcessingTimeReport_Address {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.OrderProcessingTimeReport.Address", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_OrderProcessingTimeReport_City {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.OrderProcessingTimeReport.City", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_OrderProcessingTimeReport_Courier {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.OrderProcessingTimeReport.Courier", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_OrderProcessingTimeReport_MinutesToLate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.OrderProcessingTimeReport.MinutesToLate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_OrderProcessingTimeReport_OrderNumber {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.OrderProcessingTimeReport.OrderNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_OrderProcessingTimeReport_ReportName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.OrderProcessingTimeReport.ReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_OrderProcessingTimeReport_Store {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.OrderProcessingTimeReport.Store", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_OrderProcessingTimeReport_TypeOrder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.OrderProcessingTimeReport.TypeOrder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_OrderProcessingTimeReport_VehicleName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.OrderProcessingTimeReport.VehicleName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_OrderProcessingTimeReport_ZipCode {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.OrderProcessingTimeReport.ZipCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_ReportsBaseView_FilterByDeliveryPerformance {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.ReportsBaseView.FilterByDeliveryPerformance", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_SalesPerProductReport_Author {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.SalesPerProductReport.Author", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_SalesPerProductReport_Choice {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.SalesPerProductReport.Choice", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_SalesPerProductReport_Product {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.SalesPerProductReport.Product", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_SalesPerProductReport_Quantity {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.SalesPerProductReport.Quantity", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_SalesPerProductReport_ReportName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.SalesPerProductReport.ReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_SalesPerProductReport_Subject {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.SalesPerProductReport.Subject", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_SalesPerProductReport_Tax {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.SalesPerProductReport.Tax", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_SalesPerProductReport_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.SalesPerProductReport.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_SalesPerProductReport_Total {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.SalesPerProductReport.Total", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_SalesPerProductReport_TotalEx {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.SalesPerProductReport.TotalEx", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_SalesPerProductReport_TotalTax {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.SalesPerProductReport.TotalTax", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_AverageOrderAmount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.AverageOrderAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_CancelledOrders {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.CancelledOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_CancelledOrdersDollar {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.CancelledOrdersDollar", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_ClockedInStaff {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.ClockedInStaff", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_Labor {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.Labor", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_LaborPercent {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.LaborPercent", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_LaborPercentageIncVAT {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.LaborPercentageIncVAT", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_LongestInstoreOrder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.LongestInstoreOrder", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_OpenDeliveryOrders {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.OpenDeliveryOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_OpenTakeoutOrders {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.OpenTakeoutOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_Order {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.Order", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_ReportName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.ReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_ReportNamePDF {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.ReportNamePDF", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_Revenue {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.Revenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_RevenueExcludeTax {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.RevenueExcludeTax", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_StoreName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.StoreName", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_Tax {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.Tax", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_WebSiteStatus_Close {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.WebSiteStatus.Close", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_OrganisationPerformance_StoresKpi_WebSiteStatus_Open {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.OrganisationPerformance.StoresKpi.WebSiteStatus.Open", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_ActivateLink {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.ActivateLink", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_AddBusinessEntriesHelperText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.AddBusinessEntriesHelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_AddBusinessEntry {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.AddBusinessEntry", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_AddFailMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.AddFailMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_Address {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.Address", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_AddSuccessMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.AddSuccessMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_City {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.City", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_DeleteConfirmHeader {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.DeleteConfirmHeader", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_DeleteConfirmMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.DeleteConfirmMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_DeleteFailMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.DeleteFailMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_DeleteSuccessMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.DeleteSuccessMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_EnableInvoice {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.EnableInvoice", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_HelperText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.HelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_HouseNumber {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.HouseNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_LinkCode {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.LinkCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_Loading {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.Loading", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_LoadMore {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.LoadMore", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_UpdateFailMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.UpdateFailMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_UpdateSuccessMessage {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.UpdateSuccessMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntries_ZipCode {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntries.ZipCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntryDetails_HeaderEdit {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntryDetails.HeaderEdit", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntryDetails_HeaderNew {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntryDetails.HeaderNew", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_BusinessEntries_BusinessEntryDetails_InvoiceInfo {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.BusinessEntries.BusinessEntryDetails.InvoiceInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Components_ProviderWebsites_MostRequestedZipCodes_MostRequestedZipCodes_LastRequested {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes.LastRequested", resourceCulture);
            }
        }
    }
}
