namespace DalleRio.Application.Localization.LanguageResources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Global {
        
        public static string DalleRio_Web_Client_Pages_DayClosure_PleaseTryAgainLater {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.DayClosure.PleaseTryAgainLater", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_DayClosure_SetupDayClosureDialog_ClearButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.DayClosure.SetupDayClosureDialog.ClearButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_DayClosure_SetupDayClosureDialog_CloseButton {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.DayClosure.SetupDayClosureDialog.CloseButton", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_DayClosure_StartDayClosureDialog_PrintZReport {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.DayClosure.StartDayClosureDialog.PrintZReport", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Debug_CouriersTitle {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Debug.CouriersTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Debug_Title {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Debug.Title", resourceCulture);
            }
        }

        public static string DalleRio_Web_Client_Pages_Employees_BreadCrumb {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.BreadCrumb", resourceCulture);
            }
        }

        public static string DalleRio_Web_Client_Pages_Employees_Common_Address {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.Address", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_BirthDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.BirthDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_BSN {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.BSN", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_DriverLicense {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.DriverLicense", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_DriverLicenseRequired {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.DriverLicenseRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_EmployeeColor {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.EmployeeColor", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_EmployeeColorRequired {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.EmployeeColorRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_EmployeeNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.EmployeeNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_EmployeeRights {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.EmployeeRights", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_EmployeeType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.EmployeeType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_EmployeeTypeRequired {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.EmployeeTypeRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_GiveLogin {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.GiveLogin", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_HourlyWage {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.HourlyWage", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_IBAN {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.IBAN", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_ICEPhoneNumber {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.ICEPhoneNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_Personal {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.Personal", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_PrimaryEmployeeType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.PrimaryEmployeeType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_SecondaryEmployeeType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.SecondaryEmployeeType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_SecondaryEmployeeTypes {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.SecondaryEmployeeTypes", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_Sex {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.Sex", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Common_SexRequired {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Common.SexRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_CreateNewEmployee {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.CreateNewEmployee", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_AreYouSureRemoveLogin {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.AreYouSureRemoveLogin", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_BreadCrumb {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.BreadCrumb", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_ConfirmDialog {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.ConfirmDialog", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_Editing {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.Editing", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_EmailValidation {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.EmailValidation", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_EmployeeLoginCreatedSuccessfuly {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.EmployeeLoginCreatedSuccessfuly", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_EmployeeLoginCreationFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.EmployeeLoginCreationFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_EmployeeLoginRemovalFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.EmployeeLoginRemovalFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_EmployeeLoginRemovedSuccessfuly {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.EmployeeLoginRemovedSuccessfuly", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_EmployeeNumber_ErrorText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.EmployeeNumber.ErrorText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_EmployeeNumber_HelperText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.EmployeeNumber.HelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_LoginEmail {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.LoginEmail", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_LoginEmailRequired {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.LoginEmailRequired", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_PinResetFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.PinResetFailed", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_PinResetSuccessfully {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.PinResetSuccessfully", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_RemoveLogin {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.RemoveLogin", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_ResetPin {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.ResetPin", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_SelectedStaff {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.SelectedStaff", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employee_UpdateEmployeeFailed {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employee.UpdateEmployeeFailed", resourceCulture);
            }
        }

        public static string DalleRio_Web_Client_Pages_Employees_Employees_Activate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Activate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_AddEmployee {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.AddEmployee", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_CouldNotActivateTheEmployee {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.CouldNotActivateTheEmployee", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_CouldNotDeactivateEmployee {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.CouldNotDeactivateEmployee", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_Deactivate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Deactivate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_DeactivatingEmployeeDialog {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.DeactivatingEmployeeDialog", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_DeactivatingEmployeeDialogDesc {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.DeactivatingEmployeeDialogDesc", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_Filter {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Filter", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_Hours {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Hours", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_RegisteredToUserCouldntFound {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.RegisteredToUserCouldntFound", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_Shifts {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Shifts", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_Shifts_ClockInClockOutDalleRioEmployeeTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Shifts.ClockInClockOutDalleRioEmployeeTooltip", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_Tooltip_Info {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Tooltip.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_Tooltip_Name {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Tooltip.Name", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_Tooltip_Phone {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Tooltip.Phone", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_Tooltip_Role {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Tooltip.Role", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Employees_Wallets {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Employees.Wallets", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_InsertEmployee_AreYouSureCancelProcess {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.InsertEmployee.AreYouSureCancelProcess", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_InsertEmployee_AreYouSureCancelProcessConfirm {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.InsertEmployee.AreYouSureCancelProcessConfirm", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_InsertEmployee_Continue {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.InsertEmployee.Continue", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_InsertEmployee_EmployeeNumber_ErrorText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.InsertEmployee.EmployeeNumber.ErrorText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_InsertEmployee_EmployeeNumber_HelperText {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.InsertEmployee.EmployeeNumber.HelperText", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_InsertEmployee_SelectEmployeeType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.InsertEmployee.SelectEmployeeType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_InsertEmployee_SelectGender {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.InsertEmployee.SelectGender", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_InsertEmployee_SelectSecondaryEmployeeType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.InsertEmployee.SelectSecondaryEmployeeType", resourceCulture);
            }
        }

        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_Body1 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Body1", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_Body2 {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Body2", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_EndDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.EndDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_Endtime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Endtime", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_FilterPlaceHolder {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.FilterPlaceHolder", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_Hour {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Hour", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.NoRecords", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_NoRemark {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.NoRemark", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_PleaseSelectEmployee {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.PleaseSelectEmployee", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_Remark {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Remark", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_StartDate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.StartDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Shifts_Shifts_Starttime {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Starttime", resourceCulture);
            }
        }

        public static string DalleRio_Web_Client_Pages_Employees_ShowShiftManagementModal_ShiftManagement {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.ShowShiftManagementModal.ShiftManagement", resourceCulture);
            }
        }

        public static string DalleRio_Web_Client_Pages_Employees_Wallet_Card {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.Card", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_Change {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.Change", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_Deposit {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.Deposit", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_DepositWithdrawChange {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.DepositWithdrawChange", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_Latest {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.Latest", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_MaximumAmount {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.MaximumAmount", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_MaximumAmountExceeded {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.MaximumAmountExceeded", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_OpenNumpad {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.OpenNumpad", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_Print {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.Print", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_SelectCourier {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.SelectCourier", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_SelectShift {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.SelectShift", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_TransactionType {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.TransactionType", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_TransferHistory {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.TransferHistory", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_TransferHistoryDescription {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.TransferHistoryDescription", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Employees_Wallet_WalletNumpad_WalletNumpad_Deposit {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Employees.Wallet.WalletNumpad.WalletNumpad.Deposit", resourceCulture);
            }
        }

        public static string DalleRio_Web_Client_Pages_Index_CourierScreen_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.CourierScreen.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_Customers_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.Customers.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_CustomerScreen_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.CustomerScreen.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_DayClosure_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.DayClosure.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_DayClosures {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.DayClosures", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_DayClosures_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.DayClosures.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_Disable {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.Disable", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_Employees_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.Employees.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_FrequentlyAskedQuestions {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.FrequentlyAskedQuestions", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_Kitchen_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.Kitchen.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_KpiReports_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.KpiReports.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_MoreWaysToSell {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.MoreWaysToSell", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_MultiSafePay {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.MultiSafePay", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_MultiSafePay_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.MultiSafePay.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_Newsletters {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.Newsletters", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_OrderManagement_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.OrderManagement.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_Reports_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.Reports.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_Settings_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.Settings.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_SetupGuide {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.SetupGuide", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_TipsAndTricks {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.TipsAndTricks", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_VehicleManagement {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.VehicleManagement", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_Vehicles_Description {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.Vehicles.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_WatchAndLearn {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.WatchAndLearn", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Index_WeatherForecast {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Index.WeatherForecast", resourceCulture);
            }
        }

        public static string DalleRio_Web_Client_Pages_Kitchen_BreadCrumb {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Kitchen.BreadCrumb", resourceCulture);
            }
        }
        
        public static string DalleRio_Web_Client_Pages_Kitchen_KitchenStartTimeCouldntUpdate {
            get {
                return ResourceManager.GetString("DalleRio.Web.Client.Pages.Kitchen.KitchenStartTimeCouldntUpdate", resourceCulture);
            }
        }
    }
}
