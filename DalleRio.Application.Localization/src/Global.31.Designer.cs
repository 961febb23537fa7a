namespace DalleRio.Application.Localization.LanguageResources {
    public partial class Global {
        
        public static string DalleRio_Web_Components_Restaurant_SelectDialog_NeedsAttention {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Restaurant.SelectDialog.NeedsAttention", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Restaurant_SelectDialog_None {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Restaurant.SelectDialog.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Restaurant_SelectDialog_NotUseable {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Restaurant.SelectDialog.NotUseable", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Restaurant_SelectDialog_Occupied {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Restaurant.SelectDialog.Occupied", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Restaurant_SelectDialog_Reserved {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Restaurant.SelectDialog.Reserved", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_Address {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.Address", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_Birtdate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.Birtdate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_BreadCrumbName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.BreadCrumbName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_ChangePassword {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.ChangePassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_ChangePasswordInfo {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.ChangePasswordInfo", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_CitizenServiceNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.CitizenServiceNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_City {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.City", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_CouldntUpdate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.CouldntUpdate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_CurrentPassword {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.CurrentPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_Email {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.Email", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_EmailValidation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.EmailValidation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_Gender {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.Gender", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_InvalidEmail {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.InvalidEmail", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_InvalidPhoneNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.InvalidPhoneNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_Name {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.Name", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_Nationality {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.Nationality", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_NewPassword {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.NewPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_PasswordConsistLeast8Characters {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.PasswordConsistLeast8Characters", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_PasswordContainsCapitalLetter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.PasswordContainsCapitalLetter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_PasswordContainsNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.PasswordContainsNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_PasswordContainsPunctuation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.PasswordContainsPunctuation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_PasswordMatch {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.PasswordMatch", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_Phone {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.Phone", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_RepeatNewPassword {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.RepeatNewPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_Save {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.Save", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_Security {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.Security", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_Surname {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.Surname", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_UpdatedPassword {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.UpdatedPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_UploadPhoto {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.UploadPhoto", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_EditMyAccountPage_Zipcode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.EditMyAccountPage.Zipcode", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MultiplePayment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MultiplePayment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccount_NotAuthorization {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccount.NotAuthorization", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Address {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Address", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Amount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Amount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_BirthDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.BirthDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_BreadCrumbName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.BreadCrumbName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_CitizenServiceNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.CitizenServiceNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_City {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.City", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_ColorTheme {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.ColorTheme", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Distance {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Distance", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Edit {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Edit", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Email {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Email", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Enddate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Enddate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_EndTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.EndTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_ExportToCSV {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.ExportToCSV", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_ExportToExcel {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.ExportToExcel", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Gender {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Gender", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Hours {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Hours", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_MonthSummary {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.MonthSummary", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_MultiplePaymentDesc {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.MultiplePaymentDesc", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_MultiplePaymentText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.MultiplePaymentText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_MyAccountHeader {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.MyAccountHeader", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Name {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Name", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Nationality {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Nationality", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_NoPaymentText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.NoPaymentText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Orders_ExportData_Address {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Orders.ExportData.Address", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Orders_ExportData_Amount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Orders.ExportData.Amount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Orders_ExportData_City {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Orders.ExportData.City", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Orders_ExportData_Distance {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Orders.ExportData.Distance", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Orders_ExportData_OrdersReportName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Orders.ExportData.OrdersReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Orders_ExportData_OrdersReportNameCSV {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Orders.ExportData.OrdersReportNameCSV", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Orders_ExportData_Payment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Orders.ExportData.Payment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Orders_ExportData_ReceiptNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Orders.ExportData.ReceiptNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Orders_ExportData_SheetName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Orders.ExportData.SheetName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Orders_ExportData_Source {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Orders.ExportData.Source", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Orders_ExportData_ZipCode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Orders.ExportData.ZipCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_OrdersDelivered {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.OrdersDelivered", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Password {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Password", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Payment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Payment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_PersonalData {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.PersonalData", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_PersonalLanguage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.PersonalLanguage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Phone {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Phone", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Pin {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Pin", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Print {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Print", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_ReceiptNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.ReceiptNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_RecentOrderDelivered {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.RecentOrderDelivered", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_RecentWorkShifts {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.RecentWorkShifts", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Remarks {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Remarks", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Shifts_ExportData_EndDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Shifts.ExportData.EndDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Shifts_ExportData_Endtime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Shifts.ExportData.Endtime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Shifts_ExportData_Hours {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Shifts.ExportData.Hours", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Shifts_ExportData_NoRemark {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Shifts.ExportData.NoRemark", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Shifts_ExportData_Remark {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Shifts.ExportData.Remark", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Shifts_ExportData_SheetName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Shifts.ExportData.SheetName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Shifts_ExportData_ShiftReportName {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Shifts.ExportData.ShiftReportName", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Shifts_ExportData_ShiftReportNameCSV {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Shifts.ExportData.ShiftReportNameCSV", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Shifts_ExportData_StartDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Shifts.ExportData.StartDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Shifts_ExportData_Starttime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Shifts.ExportData.Starttime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Shifts_ExportData_Vehicle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Shifts.ExportData.Vehicle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Source {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Source", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_StartDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.StartDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_StartTime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.StartTime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Surname {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Surname", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_ThisMonth {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.ThisMonth", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_ThisWeek {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.ThisWeek", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Today {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Today", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_UpdatedFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.UpdatedFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_UpdatedSuccessfully {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.UpdatedSuccessfully", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_Vehicle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.Vehicle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_View {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.View", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_WorkedHours {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.WorkedHours", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_MyAccountPage_ZipCode {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.MyAccountPage.ZipCode", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Account_NoPayment {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Account.NoPayment", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_Clockin_MaxDriverApps_ErrorMessage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.Clockin.MaxDriverApps.ErrorMessage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_ConfirmRegenerateRawData_Message {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.ConfirmRegenerateRawData.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_ConfirmRegenerateRawData_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.ConfirmRegenerateRawData.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_ConfirmRegenerateReports_Message {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.ConfirmRegenerateReports.Message", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_ConfirmRegenerateReports_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.ConfirmRegenerateReports.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_DownloadCashStatementReport {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.DownloadCashStatementReport", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_DownloadPaymentsOverviewReport {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.DownloadPaymentsOverviewReport", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_DownloadWorkedShiftsReport {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.DownloadWorkedShiftsReport", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_DownloadZReport {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.DownloadZReport", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_EndDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.EndDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_RegenerateRawData {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.RegenerateRawData", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_RegenerateRawData_Started {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.RegenerateRawData.Started", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_RegenerateReports {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.RegenerateReports", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_RegenerateReports_Started {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.RegenerateReports.Started", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Components_Store_DayClosures_DayClosures_Remark {
            get {
                return ResourceManager.GetString("DalleRio.Web.Components.Store.DayClosures.DayClosures.Remark", resourceCulture);
            }
        }
    }
}
