namespace DalleRio.Application.Localization.LanguageResources {
  public partial class Global {

    public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_SecondStep_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.Descrip" +
            "tion", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_SecondStep_Labels {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.Labels", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_SecondStep_MultiLanguage {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.MultiLan" +
            "guage", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_SecondStep_SalesAreas {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.SalesArea" +
            "s", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_SecondStep_SalesChannels {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.SalesChan" +
            "nels", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_SecondStep_StepName {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.StepName", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_SecondStep_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_Success {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.Success", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Apicbase_ImportApicbaseMenuDialog_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_DalleRioConnectApp_Info {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.DalleRioConnectApp.Info", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_DalleRioConnectApp_InstallButton {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.DalleRioConnectApp.InstallButton", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Conneqtech_ConfigureTrackers {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackers", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Conneqtech_ConfigureTrackers_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackers.Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Conneqtech_ConfigureTrackersDialog_Cancel {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.Cancel", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Conneqtech_ConfigureTrackersDialog_Connect {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.Connect", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Conneqtech_ConfigureTrackersDialog_Connected {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.Connected", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Conneqtech_ConfigureTrackersDialog_Devices {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.Devices", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Conneqtech_ConfigureTrackersDialog_EmployeeOrVehicle {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.EmployeeOrVehicle" +
            "", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_DeleteSmsRule {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.DeleteSmsRule", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_DeletingSmsRule {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.DeletingSmsRule", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_DisableAutoPrintOptionDialog {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.DisableAutoPrintOptionDialog", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_DoYouWantDisableAutoPrintOption {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.DoYouWantDisableAutoPrintOption", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_ExampleViewComponent_Allergens {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.ExampleViewComponent.Allergens", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_ExampleViewComponent_Labels {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.ExampleViewComponent.Labels", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_ExampleViewComponent_ProductName {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.ExampleViewComponent.ProductName", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_ImageUploadTitle {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.ImageUploadTitle", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraDisconnectionDialog_Cancel {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraDisconnectionDialog.Cancel", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraDisconnectionDialog_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraDisconnectionDialog.Description", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraDisconnectionDialog_Disconnect {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraDisconnectionDialog.Disconnect", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraDisconnectionDialog_Question {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraDisconnectionDialog.Question", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraOptions_DayClosure_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraOptions.DayClosure.Description", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraOptions_DayClosure_Info {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraOptions.DayClosure.Info", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraOptions_EmployeeClockInAndOut_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraOptions.EmployeeClockInAndOut.Description", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraOptions_EmployeeClockInAndOut_Info {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraOptions.EmployeeClockInAndOut.Info", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraOptions_EmployeeClockInAndOut_Question {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraOptions.EmployeeClockInAndOut.Question", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraOptions_EmployeeCreation_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraOptions.EmployeeCreation.Description", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraOptions_EmployeeCreation_Info {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraOptions.EmployeeCreation.Info", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraOptions_EmployeeCreation_Question {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraOptions.EmployeeCreation.Question", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraOptions_Recommended {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraOptions.Recommended", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_BranchNumber {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.BranchNumber", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_BranchNumber_Label {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.BranchNumber.Label", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Close {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Close", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Completed_Info {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Completed.Info", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Completed_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Completed.Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_CustomerName {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.CustomerName", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_CustomerName_Label {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.CustomerName.Label", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Guide_1 {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Guide.1", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Guide_2 {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Guide.2", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Guide_3 {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Guide.3", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_InfoButton {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.InfoButton", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Password {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Password", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Password_Label {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Password.Label", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_RegisterID {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.RegisterID", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_RegisterID_Label {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.RegisterID.Label", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Status_Connected {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Status.Connected", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Status_Connecting {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Status.Connecting", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Status_NotConnected {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Status.NotConnected", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Step_Complete_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Step.Complete.Description", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Step_Complete_Name {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Step.Complete.Name", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Step_Complete_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Step.Complete.Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Step_Options_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Step.Options.Description", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Step_Options_Name {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Step.Options.Name", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Step_Options_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Step.Options.Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Step_Setup_Cancel {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Step.Setup.Cancel", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Step_Setup_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Step.Setup.Description", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Step_Setup_Name {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Step.Setup.Name", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Step_Setup_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Step.Setup.Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Username {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Username", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_Prinora_PrinoraSetupDialog_Username_Label {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.Username.Label", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_InformationLink {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.InformationLink", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ChooseConnectionStep_Cancel {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ChooseConnectionStep." +
            "Cancel", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ChooseConnectionStep_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ChooseConnectionStep." +
            "Description", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ChooseConnectionStep_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ChooseConnectionStep." +
            "Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_Complete_CloseButton {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.Complete.CloseButton", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_Complete_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.Complete.Description", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_Complete_Info {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.Complete.Info", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_Complete_Success {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.Complete.Success", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_Complete_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.Complete.Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_Address {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.Addres" +
            "s", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_City {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.City", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_CoCNumber {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.CoCNum" +
            "ber", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_CompanyName {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.Compan" +
            "yName", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_Country {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.Countr" +
            "y", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_Description_Article_1 {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.Descri" +
            "ption.Article.1", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_Description_Article_2 {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.Descri" +
            "ption.Article.2", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_Description_Article_3 {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.Descri" +
            "ption.Article.3", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_EmailAddress {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.EmailAd" +
            "dress", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_VATNumber {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.VATNum" +
            "ber", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccount_ZipCode {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccount.ZipCode", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccountStep_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccountStep.Description", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_CreateNewAccountStep_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccountStep.Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccount_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccount.Descri" +
            "ption", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccount_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccount.Title", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccountStep_AccountId {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Acc" +
            "ountId", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccountStep_CorrectAccountId {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Cor" +
            "rectAccountId", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccountStep_Description {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Des" +
            "cription", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccountStep_EmptyAccountId {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Emp" +
            "tyAccountId", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccountStep_Guide_1 {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Gui" +
            "de.1", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccountStep_Guide_2 {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Gui" +
            "de.2", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccountStep_LinkText {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Lin" +
            "kText", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccountStep_SubmitButton {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Sub" +
            "mitButton", resourceCulture);
      }
    }

    public static string DalleRio_Web_Components_Store_Setting_MultiSafePay_MultiSafePayDialog_ExistingAccountStep_Title {
      get {
        return ResourceManager.GetString("DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Tit" +
            "le", resourceCulture);
      }
    }
  }
}
