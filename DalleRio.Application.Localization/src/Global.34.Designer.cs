namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerProductGroup_ProductGroup {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerProductGroup.ProductGroup", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerProductGroup_ProductsOrdered {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerProductGroup.ProductsOrdered", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerProductGroup_Revenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerProductGroup.Revenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerProductGroup_RevenueExcludeTax {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerProductGroup.RevenueExcludeTax", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerProductGroup_Tax {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerProductGroup.Tax", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_Day {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.Day", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_ExportData_Day {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.Day", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_ExportData_Orders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.Orders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_ExportData_PercentageOfOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.PercentageOfOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_ExportData_PercentageOfRevenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.PercentageOfRevenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_ExportData_Revenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportData.Revenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_ExportPDFName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ExportPDFName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_Orders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.Orders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_PercentageOfOrders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.PercentageOfOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_PercentageOfRevenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.PercentageOfRevenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_PerWeekdayOverview {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.PerWeekdayOverview", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_PerWeekdayOverviewDescription {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.PerWeekdayOverviewDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_ReportName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.ReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerWeekday_Revenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.Revenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_ExportData_Amount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.Amount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_ExportData_PercentageOfRevenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.PercentageOfRevenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_ExportData_Revenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.Revenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_ExportData_ZipCodeArea {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportData.ZipCodeArea", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_ExportPDFName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ExportPDFName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_MudSelectItem3 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.MudSelectItem3", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_MudSelectItem4 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.MudSelectItem4", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_MudSelectItem5 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.MudSelectItem5", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_MudSelectItem6 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.MudSelectItem6", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_Orders {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.Orders", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_PercentageOfRevenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.PercentageOfRevenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_PerZipcodeOverview {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.PerZipcodeOverview", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_PerZipcodeOverviewDescription {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.PerZipcodeOverviewDescript" +
                        "ion", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_ReportName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_Revenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.Revenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_SelectNumberofPositionsZipcode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.SelectNumberofPositionsZipc" +
                        "ode", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_PerZipcode_ZipcodeArea {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.PerZipcode.ZipcodeArea", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_ProductGroup_ExportData_Amount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Amount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_ProductGroup_ExportData_PercentageOfRevenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.PercentageOfRe" +
                        "venue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_ProductGroup_ExportData_ProductGroup {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.ProductGroup", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_ProductGroup_ExportData_Revenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Revenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_ProductGroup_ExportData_RevenueExcludeTax {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.RevenueExclud" +
                        "eTax", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_ProductGroup_ExportData_Tax {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportData.Tax", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_ProductGroup_ExportPDFName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ExportPDFName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_RevenueReport_ProductGroup_ReportName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.RevenueReport.ProductGroup.ReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_SelectData {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.SelectData", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_SelectGraph {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.SelectGraph", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_SeriesType_Bar {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.SeriesType.Bar", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_SeriesType_Line {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.SeriesType.Line", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_SeriesType_Pie {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.SeriesType.Pie", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenue_Overview {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenue.Overview", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenue_OverviewDescription {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenue.OverviewDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenueOverview_Column_Category {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenueOverview.Column.Category", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenueOverview_Column_Revenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenueOverview.Column.Revenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenueOverview_Column_Tax {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenueOverview.Column.Tax", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenueOverview_Column_TotalAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenueOverview.Column.TotalAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenueOverviewReport_TaxRevenueOverview_ExportData_Revenue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportDa" +
                        "ta.Revenue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenueOverviewReport_TaxRevenueOverview_ExportData_Tax {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportDa" +
                        "ta.Tax", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenueOverviewReport_TaxRevenueOverview_ExportData_TaxCategory {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportDa" +
                        "ta.TaxCategory", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenueOverviewReport_TaxRevenueOverview_ExportData_Total {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportDa" +
                        "ta.Total", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenueOverviewReport_TaxRevenueOverview_ExportData_TotalAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportDa" +
                        "ta.TotalAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenueOverviewReport_TaxRevenueOverview_ExportPDFName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ExportPDF" +
                        "Name", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Reports_TaxRevenueOverviewReport_TaxRevenueOverview_ReportName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Reports.TaxRevenueOverviewReport.TaxRevenueOverview.ReportNa" +
                        "me", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_AddSmsRule {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.AddSmsRule", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_AlarmSound_Sound1 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.AlarmSound.Sound1", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_AlarmSound_Sound2 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.AlarmSound.Sound2", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_AlarmSound_Sound3 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.AlarmSound.Sound3", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_AlarmSound_Sound4 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.AlarmSound.Sound4", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_AlarmSound_Sound5 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.AlarmSound.Sound5", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_AlarmSound_Sound6 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.AlarmSound.Sound6", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_AuthCode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.AuthCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_AuthCode_Authorize {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.AuthCode.Authorize", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_AuthCode_AuthorizeUs {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.AuthCode.AuthorizeUs", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_AuthCode_Validation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.AuthCode.Validation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_ClientId {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.ClientId", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_ClientSecret {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.ClientSecret", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Close {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Close", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Completed_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Completed.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Completed_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Completed.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Guide_1 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Guide.1", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Guide_2 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Guide.2", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Guide_3 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Guide.3", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Guide_4 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Guide.4", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Guide_5 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Guide.5", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_InfoButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.InfoButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Status_Connected {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Status.Connected", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Status_Connecting {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Status.Connecting", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Status_NotConnected {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Status.NotConnected", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Step_AuthCode_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.AuthCode.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Step_Complete_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.Complete.Descriptio" +
                        "n", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Step_Complete_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.Complete.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Step_Setup_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.Setup.Cancel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Step_Setup_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.Setup.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ApicbaseSetupDialog_Step_Setup_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.Setup.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_Disconnect_Question {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.Disconnect.Question", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_Close {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.Close", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_Completed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.Completed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_CompletedStep_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.CompletedStep.Step" +
                        "Name", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_FirstStep_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.Cancel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_FirstStep_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.Descript" +
                        "ion", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_FirstStep_Menu {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.Menu", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_FirstStep_Menu_NotFound {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.Menu.Not" +
                        "Found", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_FirstStep_MenuName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.MenuName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_FirstStep_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.StepName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_FirstStep_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_MenuDescription {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.MenuDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_SecondStep_Allergens {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.Allerge" +
                        "ns", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_SecondStep_Availability {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.Availab" +
                        "ility", resourceCulture);
            }
        }
    }
}
