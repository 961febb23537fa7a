namespace DalleRio.Application.Localization.LanguageResources {
    using System;
    
    
    public partial class Global {
        
        public static string DalleRio_Application_Menu_Allergens_Milk {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Milk", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Molluscs {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Molluscs", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Mustard {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Mustard", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_None {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Nuts {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Nuts", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Peanuts {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Peanuts", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Sesame {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Sesame", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Soya {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Soya", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Allergens_Sulphite {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Allergens.Sulphite", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Components_ItemAvailabilityTypes_Exclude {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Components.ItemAvailabilityTypes.Exclude", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Components_ItemAvailabilityTypes_Exclusively {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Components.ItemAvailabilityTypes.Exclusively", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Composition_SalesAreaTypes_Delivery {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Composition.SalesAreaTypes.Delivery", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Composition_SalesAreaTypes_EatIn {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Composition.SalesAreaTypes.EatIn", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Composition_SalesAreaTypes_ExternalDelivery {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Composition.SalesAreaTypes.ExternalDelivery", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Composition_SalesAreaTypes_None {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Composition.SalesAreaTypes.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Composition_SalesAreaTypes_Restaurant {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Composition.SalesAreaTypes.Restaurant", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Composition_SalesAreaTypes_Takeaway {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Composition.SalesAreaTypes.Takeaway", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Import_MenuImportSources_ApicbaseMenuIntegration {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Import.MenuImportSources.ApicbaseMenuIntegration", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Import_MenuImportSources_Excel {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Import.MenuImportSources.Excel", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Import_MenuImportSources_RCEMenuIntegration {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Import.MenuImportSources.RCEMenuIntegration", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_Age16Plus {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.Age16Plus", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_Age18Plus {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.Age18Plus", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_Age21Plus {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.Age21Plus", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_Alcohol {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.Alcohol", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_Halal {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.Halal", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_None {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_Pregnant {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.Pregnant", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_Spicy1x {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.Spicy1x", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_Spicy2x {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.Spicy2x", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_Spicy3x {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.Spicy3x", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_Vegan {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.Vegan", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Labels_Vegetarian {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Labels.Vegetarian", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Weekdays_Friday {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Weekdays.Friday", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Weekdays_Monday {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Weekdays.Monday", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Weekdays_Saturday {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Weekdays.Saturday", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Weekdays_Sunday {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Weekdays.Sunday", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Weekdays_Thursday {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Weekdays.Thursday", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Weekdays_Tuesday {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Weekdays.Tuesday", resourceCulture);
            }
        }
        
        public static string DalleRio_Application_Menu_Weekdays_Wednesday {
            get {
                return ResourceManager.GetString("DalleRio.Application.Menu.Weekdays.Wednesday", resourceCulture);
            }
        }
        
        public static string DalleRio_Common_Text_NotAccessible {
            get {
                return ResourceManager.GetString("DalleRio.Common.Text.NotAccessible", resourceCulture);
            }
        }
        
        public static string DalleRio_Common_Text_NotAuthorized {
            get {
                return ResourceManager.GetString("DalleRio.Common.Text.NotAuthorized", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ButtonText_Back {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ButtonText.Back", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ButtonText_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ButtonText.Cancel", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ButtonText_Continue {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ButtonText.Continue", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ButtonText_ForgotPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ButtonText.ForgotPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ButtonText_Login {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ButtonText.Login", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ButtonText_Logout {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ButtonText.Logout", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ButtonText_Reset {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ButtonText.Reset", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ChangePassword_ButtonText_ChangePassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ChangePassword.ButtonText.ChangePassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ChangePassword_InputLabel_ConfirmNewPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ChangePassword.InputLabel.ConfirmNewPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ChangePassword_InputLabel_NewPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ChangePassword.InputLabel.NewPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ChangePassword_InputLabel_OldPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ChangePassword.InputLabel.OldPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ChangePassword_InputLabel_ShowConfirmationPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ChangePassword.InputLabel.ShowConfirmationPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ChangePassword_InputLabel_ShowNewPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ChangePassword.InputLabel.ShowNewPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ChangePassword_InputLabel_ShowOldPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ChangePassword.InputLabel.ShowOldPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_EmailLogin_InputLabel_Email {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.EmailLogin.InputLabel.Email", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_EmailLogin_InputLabel_Password {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.EmailLogin.InputLabel.Password", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ForgotPassword_InfoText_ResetPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ForgotPassword.InfoText.ResetPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ForgotPassword_InfoText_SendMail {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ForgotPassword.InfoText.SendMail", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ForgotPassword_InputPlaceholder_Email {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ForgotPassword.InputPlaceholder.Email", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ForgotPassword_Title {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ForgotPassword.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_InfoText_InvalidLogin {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.InfoText.InvalidLogin", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_InfoText_PasswordIsIncorrect {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.InfoText.PasswordIsIncorrect", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_PinLogin_Btn_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.PinLogin.Btn.Cancel", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_PinLogin_Btn_Confirm {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.PinLogin.Btn.Confirm", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_PinLogin_InputLabel_Info {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.PinLogin.InputLabel.Info", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_PinLogin_InputLabel_Pin {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.PinLogin.InputLabel.Pin", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Promotion_Description {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Promotion.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Promotion_Title {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Promotion.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_InfoText {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.InfoText", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_InputLabel_ConfirmPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.InputLabel.ConfirmPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_InputLabel_NewPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.InputLabel.NewPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_InputPlaceHolder_ConfirmPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.InputPlaceHolder.ConfirmPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_InputPlaceHolder_NewPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.InputPlaceHolder.NewPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_PasswordConsistLeast8Characters {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.PasswordConsistLeast8Characters", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_PasswordContainsCapitalLetter {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.PasswordContainsCapitalLetter", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_PasswordContainsLowercaseLetter {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.PasswordContainsLowercaseLetter", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_PasswordContainsNoSpaces {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.PasswordContainsNoSpaces", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_PasswordContainsNumber {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.PasswordContainsNumber", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_PasswordContainsPunctuation {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.PasswordContainsPunctuation", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_ResetPassword_Title {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.ResetPassword.Title", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Step_ButtonText_Email {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Step.ButtonText.Email", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Step_ButtonText_LoginWithEmail {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Step.ButtonText.LoginWithEmail", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Step_ButtonText_Pin {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Step.ButtonText.Pin", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Step_InputLabel_SelectStore {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Step.InputLabel.SelectStore", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Step_InputLabel_UseStoreAsDefault {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Step.InputLabel.UseStoreAsDefault", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Step_Titles_ChangePassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Step.Titles.ChangePassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Step_Titles_ForgotPassword {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Step.Titles.ForgotPassword", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Step_Titles_SelectOrganisation {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Step.Titles.SelectOrganisation", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Step_Titles_SelectStore {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Step.Titles.SelectStore", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Step_Titles_Thanks {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Step.Titles.Thanks", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_Step_Titles_Welcome {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.Step.Titles.Welcome", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_VerifyWithPinPrompt_CorrectPinMsg {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.VerifyWithPinPrompt.CorrectPinMsg", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_VerifyWithPinPrompt_DialogTitle {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.VerifyWithPinPrompt.DialogTitle", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Components_Login_VerifyWithPinPrompt_IncorrectPinMsg {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Components.Login.VerifyWithPinPrompt.IncorrectPinMsg", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Domain_ConnectionRequestStatus_AwaitingHandshake {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Domain.ConnectionRequestStatus.AwaitingHandshake", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Domain_ConnectionRequestStatus_Connected {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Domain.ConnectionRequestStatus.Connected", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Domain_ConnectionRequestStatus_Expired {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Domain.ConnectionRequestStatus.Expired", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Domain_ConnectionTypes_DalleRioConnect {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Domain.ConnectionTypes.DalleRioConnect", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Domain_ConnectionTypes_DalleRioLegacy {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Domain.ConnectionTypes.DalleRioLegacy", resourceCulture);
            }
        }
        
        public static string DalleRio_Identity_Domain_ConnectionTypes_Unknown {
            get {
                return ResourceManager.GetString("DalleRio.Identity.Domain.ConnectionTypes.Unknown", resourceCulture);
            }
        }
        
        public static string DalleRio_MainLayout_Employee_Action_ClockIn_FailedNotification {
            get {
                return ResourceManager.GetString("DalleRio.MainLayout.Employee.Action.ClockIn.FailedNotification", resourceCulture);
            }
        }
        
        public static string DalleRio_MainLayout_Employee_Action_ClockIn_Notification_EmployeeError {
            get {
                return ResourceManager.GetString("DalleRio.MainLayout.Employee.Action.ClockIn.Notification.EmployeeError", resourceCulture);
            }
        }
        
        public static string DalleRio_MainLayout_Employee_Action_ClockOut_FailedNotification {
            get {
                return ResourceManager.GetString("DalleRio.MainLayout.Employee.Action.ClockOut.FailedNotification", resourceCulture);
            }
        }
        
        public static string DalleRio_MainLayout_Employee_Action_ClockOut_Notification_EmployeeError {
            get {
                return ResourceManager.GetString("DalleRio.MainLayout.Employee.Action.ClockOut.Notification.EmployeeError", resourceCulture);
            }
        }
        
        public static string DalleRio_MainLayout_Employee_Action_ConfirmButton {
            get {
                return ResourceManager.GetString("DalleRio.MainLayout.Employee.Action.ConfirmButton", resourceCulture);
            }
        }
        
        public static string DalleRio_MainLayout_Employee_Action_Error_StartToShift {
            get {
                return ResourceManager.GetString("DalleRio.MainLayout.Employee.Action.Error.StartToShift", resourceCulture);
            }
        }
        
        public static string DalleRio_MainLayout_Employee_Action_IsSuccessful {
            get {
                return ResourceManager.GetString("DalleRio.MainLayout.Employee.Action.IsSuccessful", resourceCulture);
            }
        }
        
        public static string DalleRio_MainLayout_Employee_Action_Question_StartToShift {
            get {
                return ResourceManager.GetString("DalleRio.MainLayout.Employee.Action.Question.StartToShift", resourceCulture);
            }
        }
        
        public static string DalleRio_MainLayout_Notification_ArchivedAllIsSuccess {
            get {
                return ResourceManager.GetString("DalleRio.MainLayout.Notification.ArchivedAllIsSuccess", resourceCulture);
            }
        }
        
        public static string DalleRio_MainLayout_Notification_MarkAllAsReadIsSuccess {
            get {
                return ResourceManager.GetString("DalleRio.MainLayout.Notification.MarkAllAsReadIsSuccess", resourceCulture);
            }
        }
        
        public static string DalleRio_MainLayout_Notification_SomethingWentWrong {
            get {
                return ResourceManager.GetString("DalleRio.MainLayout.Notification.SomethingWentWrong", resourceCulture);
            }
        }
        
        public static string DalleRio_Payments_Domain_Models_PaymentProviders_CM {
            get {
                return ResourceManager.GetString("DalleRio.Payments.Domain.Models.PaymentProviders.CM", resourceCulture);
            }
        }
        
        public static string DalleRio_Payments_Domain_Models_PaymentProviders_MultiSafePay {
            get {
                return ResourceManager.GetString("DalleRio.Payments.Domain.Models.PaymentProviders.MultiSafePay", resourceCulture);
            }
        }
        
        public static string DalleRio_Payments_Domain_Models_PaymentProviders_None {
            get {
                return ResourceManager.GetString("DalleRio.Payments.Domain.Models.PaymentProviders.None", resourceCulture);
            }
        }
        
        public static string DalleRio_Payments_Domain_Models_PaymentProviders_Worldline {
            get {
                return ResourceManager.GetString("DalleRio.Payments.Domain.Models.PaymentProviders.Worldline", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Index_AllEmployees {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Index.AllEmployees", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Index_Marketing {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Index.Marketing", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Organisation_AllEmployees_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Organisation.AllEmployees.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Organisation_Configuration_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Organisation.Configuration.Label", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Organisation_Marketing_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Organisation.Marketing.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Organisation_Menus_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Organisation.Menus.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Organisation_OrganisationPerformance_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Organisation.OrganisationPerformance.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Organisation_POS_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Organisation.POS.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Organisation_Reports_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Organisation.Reports.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Organisation_Settings_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Organisation.Settings.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Organisation_Stores_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Organisation.Stores.Description", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Breadcrumb_BusinessEntries {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Breadcrumb.BusinessEntries", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Breadcrumb_MostRequestedZipCodes {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Breadcrumb.MostRequestedZipCodes", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Breadcrumb_Stores {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Breadcrumb.Stores", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Breadcrumb_WebsiteOrders {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Breadcrumb.WebsiteOrders", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Breadcrumb_WebsiteReviews {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Breadcrumb.WebsiteReviews", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Breadcrumb_Websites {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Breadcrumb.Websites", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Employees_BreadCrumb {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Employees.BreadCrumb", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Employees_Common_Address {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Employees.Common.Address", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Employees_Common_BirthDate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Employees.Common.BirthDate", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Employees_Common_BSN {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Employees.Common.BSN", resourceCulture);
            }
        }
        
        public static string DalleRio_Portal_Client_Pages_Employees_Common_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Client.Pages.Employees.Common.Cancel", resourceCulture);
            }
        }
    }
}
