namespace DalleRio.Application.Localization.LanguageResources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Global {

        #region DalleRio.Portal.Components.DeliveryArea

        /// <summary>
        ///   View Polygon
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Polygon_View { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Polygon.View", Global.resourceCulture); } }

        /// <summary>
        ///   Are you sure that you want to delete this block?
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_AreYouSureDeleteBlock { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.AreYouSureDeleteBlock", Global.resourceCulture); } }

        /// <summary>
        ///   Are you sure that you want to delete this range?
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_AreYouSureDeleteRange { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.AreYouSureDeleteRange", Global.resourceCulture); } }

        /// <summary>
        ///   New block created successfully.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_BlockCreated { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.BlockCreated", Global.resourceCulture); } }

        /// <summary>
        ///   Delivery Area Block updated successfully.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_BlockUpdated { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.BlockUpdated", Global.resourceCulture); } }

        /// <summary>
        ///   Delivery zip code area was successfully deleted.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_Deleted { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.Deleted", Global.resourceCulture); } }

        /// <summary>
        ///   Delivery cost
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_DeliveryCost { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.DeliveryCost", Global.resourceCulture); } }

        /// <summary>
        ///   Value For excluded Till must be greater or equal to Value for included Till.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_EndGreaterOrEqualStart { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.EndGreaterOrEqualStart", Global.resourceCulture); } }

        /// <summary>
        ///   Free from
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_FreeFrom { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.FreeFrom", Global.resourceCulture); } }

        /// <summary>
        ///   Minimum order amount
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_MinimalOrderAmount { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.MinimalOrderAmount", Global.resourceCulture); } }

        /// <summary>
        ///   Name
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_Name { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.Name", Global.resourceCulture); } }

        /// <summary>
        ///   PostalCodes
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_PostalCode { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.PostalCode", Global.resourceCulture); } }

        /// <summary>
        ///   You can't have postal code in more than one active range.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_PostalCodeMustUnique { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.PostalCodeMustUnique", Global.resourceCulture); } }

        /// <summary>
        ///   To
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_RangeDeleteFrom { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.RangeDeleteFrom", Global.resourceCulture); } }

        /// <summary>
        ///   Active
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_Ranges_Active { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.Ranges.Active", Global.resourceCulture); } }

        /// <summary>
        ///   Excluded Till
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_Ranges_End { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.Ranges.End", Global.resourceCulture); } }

        /// <summary>
        ///   Extra Time
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_Ranges_ExtraTime { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.Ranges.ExtraTime", Global.resourceCulture); } }

        /// <summary>
        ///   Included From
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_Ranges_Start { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.Ranges.Start", Global.resourceCulture); } }

        /// <summary>
        ///   Title
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_Ranges_Title { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.Ranges.Title", Global.resourceCulture); } }

        /// <summary>
        ///   View Ranges
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_Ranges_View { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.Ranges.View", Global.resourceCulture); } }

        /// <summary>
        ///   Search
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_Search { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.Search", Global.resourceCulture); } }

        /// <summary>
        ///   Set delivery values
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_Zipcodes_SetDeliveryValues { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.Zipcodes.SetDeliveryValues", Global.resourceCulture); } }

        /// <summary>
        ///   Something went wrong while trying to save this block.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_SomethingWentWrong { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.SomethingWentWrong", Global.resourceCulture); } }

        /// <summary>
        ///   Please select both extra time, included from time and excluded till or do not select any. 
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_SomethingWentWrongStartEnd { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.SomethingWentWrongStartEnd", Global.resourceCulture); } }

        /// <summary>
        ///   Sync to websites
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_SyncToWebsites { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.SyncToWebsites", Global.resourceCulture); } }

        /// <summary>
        ///   There is some failures while trying to sync your Delivery Areas to websites.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_SyncToWebsites_Failed { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.SyncToWebsites.Failed", Global.resourceCulture); } }

        /// <summary>
        ///   Blocks are synced to websites successfully.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_SyncToWebsites_Success { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.SyncToWebsites.Success", Global.resourceCulture); } }

        /// <summary>
        ///   All active blocks will be synced to your online websites. A block would be considered as active if start date is before today or equal to today and end date is after today or equal to today.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_SyncToWebsitesDialog_Message { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.SyncToWebsitesDialog.Message", Global.resourceCulture); } }

        /// <summary>
        ///   Sync to websites
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_SyncToWebsitesDialog_Title { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.SyncToWebsitesDialog.Title", Global.resourceCulture); } }

        /// <summary>
        ///   There is at least one row with incorrect values. Please check.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_ThereIsIncorrectRow { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.ThereIsIncorrectRow", Global.resourceCulture); } }

        /// <summary>
        ///   Warning
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_Warning { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.Warning", Global.resourceCulture); } }

        /// <summary>
        ///   You will delete this block.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_YouWillDeleteBlock { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.YouWillDeleteBlock", Global.resourceCulture); } }

        /// <summary>
        ///   You will delete this range.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_Forms_ZipCodes_YouWillDeleteRange { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.Forms.ZipCodes.YouWillDeleteRange", Global.resourceCulture); } }

        /// <summary>
        ///   Alert info: Dublicated values by "Name" column will be ignored(but their polygons will be merged to single Delivery Area). Please note that zip codes which already do exist in your current Delivery Areas will be ignored during import process as well. 
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_ImportKMLFile_AlertInfo { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.ImportKMLFile.AlertInfo", Global.resourceCulture); } }

        /// <summary>
        ///   Cancel
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_ImportKMLFile_Cancel { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.ImportKMLFile.Cancel", Global.resourceCulture); } }

        /// <summary>
        ///   Default Delivery cost
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_ImportKMLFile_DefaultDeliveryCost { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.ImportKMLFile.DefaultDeliveryCost", Global.resourceCulture); } }

        /// <summary>
        ///   Default Minimum order amount
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_ImportKMLFile_DefaultMinimumOrderAmountForDelivery { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.ImportKMLFile.DefaultMinimumOrderAmountForDelivery", Global.resourceCulture); } }

        /// <summary>
        ///   Free from
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_ImportKMLFile_FreeFrom { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.ImportKMLFile.FreeFrom", Global.resourceCulture); } }

        /// <summary>
        ///   Import
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_ImportKMLFile_Import { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.ImportKMLFile.Import", Global.resourceCulture); } }

        /// <summary>
        ///   Name
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_ImportKMLFile_Name { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.ImportKMLFile.Name", Global.resourceCulture); } }

        /// <summary>
        ///   PostalCode
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_PostalCode { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.PostalCode", Global.resourceCulture); } }

        /// <summary>
        ///   Multiple zip codes can be delimeted by comma or new row.
        /// </summary>
        public static string DalleRio_Portal_Components_DeliveryArea_PostalCodeDescription { get { return ResourceManager.GetString("DalleRio.Portal.Components.DeliveryArea.PostalCodeDescription", Global.resourceCulture); } }
        #endregion

        #region DalleRio.Portal.Components.Employees.Employee

        /// <summary>
        ///   Are you sure you want to remove this employee's login?
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_AreYouSureRemoveLogin { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.AreYouSureRemoveLogin", Global.resourceCulture); } }

        /// <summary>
        ///   Confirm action
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_ConfirmDialog { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.ConfirmDialog", Global.resourceCulture); } }

        /// <summary>
        ///   Employee login created successfully!
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_EmployeeLoginCreatedSuccessfuly { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.EmployeeLoginCreatedSuccessfuly", Global.resourceCulture); } }

        /// <summary>
        ///   There was a problem creating the Employee Login! Please try again
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_EmployeeLoginCreationFailed { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.EmployeeLoginCreationFailed", Global.resourceCulture); } }

        /// <summary>
        ///   There was a problem removing the Employee Login! Please try again
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_EmployeeLoginRemovalFailed { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.EmployeeLoginRemovalFailed", Global.resourceCulture); } }

        /// <summary>
        ///   Employee login removed successfully!
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_EmployeeLoginRemovedSuccessfuly { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.EmployeeLoginRemovedSuccessfuly", Global.resourceCulture); } }

        /// <summary>
        ///   Employee store added!
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_EmployeeStoreAdded { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.EmployeeStoreAdded", Global.resourceCulture); } }

        /// <summary>
        ///   Employee store removed!
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_EmployeeStoreRemoved { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.EmployeeStoreRemoved", Global.resourceCulture); } }

        /// <summary>
        ///   There was a problem, employee PIN not reset
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_PinResetFailed { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.PinResetFailed", Global.resourceCulture); } }

        /// <summary>
        ///   Employee PIN reset is successful
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_PinResetSuccessfully { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.PinResetSuccessfully", Global.resourceCulture); } }

        /// <summary>
        ///   Unknown
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_Unknown { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.Unknown", Global.resourceCulture); } }

        /// <summary>
        ///   Failed to update user, please contact Customer Support.
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_UpdateEmployeeFailed { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.UpdateEmployeeFailed", Global.resourceCulture); } }

        /// <summary>
        ///   User didn't update due to error, please contact Customer support.
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_UserDidntUpdate { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.UserDidntUpdate", Global.resourceCulture); } }

        /// <summary>
        ///   User updated.
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employee_UserUpdated { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employee.UserUpdated", Global.resourceCulture); } }
        #endregion

        #region DalleRio.Portal.Components.Employees.Employees

        /// <summary>
        ///   There was a problem while trying to activate employee! Please try again.
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employees_CouldNotActivateEmployee { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employees.CouldNotActivateEmployee", Global.resourceCulture); } }

        /// <summary>
        ///   There was a problem while trying to deactivate employee! Please try again.
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employees_CouldNotDeactivateEmployee { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employees.CouldNotDeactivateEmployee", Global.resourceCulture); } }

        /// <summary>
        ///   Deactivating employee confirmation dialog
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employees_DeactivatingEmployeeDialog { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employees.DeactivatingEmployeeDialog", Global.resourceCulture); } }

        /// <summary>
        ///   After pressing on "Yes!" button, this employee will be deactivated. You can still access employee information through searching by "Active = No" option.
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employees_DeactivatingEmployeeDialogDesc { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employees.DeactivatingEmployeeDialogDesc", Global.resourceCulture); } }

        /// <summary>
        ///   Employee Details
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employees_EmployeeDetails { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employees.EmployeeDetails", Global.resourceCulture); } }

        /// <summary>
        ///   None
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employees_None { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employees.None", Global.resourceCulture); } }

        /// <summary>
        ///   Shift Management
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employees_ShiftManagement { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employees.ShiftManagement", Global.resourceCulture); } }

        /// <summary>
        ///   Successful!
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_Employees_Successful { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.Employees.Successful", Global.resourceCulture); } }
        #endregion

        #region DalleRio.Portal.Components.Employees.InsertEmployee

        /// <summary>
        ///   Are you sure you want to cancel process of adding new employee? All progress will be deleted!
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_InsertEmployee_AreYouSureCancelProcess { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.InsertEmployee.AreYouSureCancelProcess", Global.resourceCulture); } }

        /// <summary>
        ///   Add Company
        /// </summary>
        public static string DalleRio_Portal_Components_Employees_InsertEmployee_Confirm { get { return ResourceManager.GetString("DalleRio.Portal.Components.Employees.InsertEmployee.Confirm", Global.resourceCulture); } }
        #endregion

        #region DalleRio.Portal.Components

        /// <summary>
        ///   Your general report has been generated.
        /// </summary>
        public static string DalleRio_Portal_Components_GeneralReportGeneratedMessage { get { return ResourceManager.GetString("DalleRio.Portal.Components.GeneralReportGeneratedMessage", Global.resourceCulture); } }
        #endregion

        #region DalleRio.Portal.Components.Marketing.AudienceTargeting

        /// <summary>
        ///   Zip Code
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_Address { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.Address", Global.resourceCulture); } }

        /// <summary>
        ///   Number of Orders
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_AvgOrderVal { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.AvgOrderVal", Global.resourceCulture); } }

        /// <summary>
        ///   Customer Email
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_City { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.City", Global.resourceCulture); } }

        /// <summary>
        ///   Last Name
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_Company { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.Company", Global.resourceCulture); } }

        /// <summary>
        ///   Enter a Custom Email Campaign Subject that Differs from List Name (i.e. Weekly Newsletter v 2)
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_CampaingDefaultSubject { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.CampaingDefaultSubject", Global.resourceCulture); } }

        /// <summary>
        ///   Cancel
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_CancelButton { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.CancelButton", Global.resourceCulture); } }

        /// <summary>
        ///   Continue
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_ContinueButton { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.ContinueButton", Global.resourceCulture); } }

        /// <summary>
        ///   Create New List
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_CreateNewListCheckBox { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.CreateNewListCheckBox", Global.resourceCulture); } }

        /// <summary>
        ///   Email *
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_Email { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.Email", Global.resourceCulture); } }

        /// <summary>
        ///   Email is Required
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_EmailRequired { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.EmailRequired", Global.resourceCulture); } }

        /// <summary>
        ///   Email is not valid
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_EmailValidation { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.EmailValidation", Global.resourceCulture); } }

        /// <summary>
        ///   List Name
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_ListName { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.ListName", Global.resourceCulture); } }

        /// <summary>
        ///   When updating the member all information must be provided in the request. This means that all available item fields must be present. There is currently no way to patch only a few particular fields of a member.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_MemberUpdateRequest { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.MemberUpdateRequest", Global.resourceCulture); } }

        /// <summary>
        ///   Member update request failed {0}
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_MemberUpdateRequestFailed { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.MemberUpdateRequestFailed", Global.resourceCulture); } }

        /// <summary>
        ///   Since MailChimp is not your Email Service provider (ESP), please remember one of the guidelines in our Terms of Use (<a target="_blank" href="https://mailchimp.com/legal/terms/#3._Suggested_Best_Practices:_Permission">https://mailchimp.com/legal/terms/#3._Suggested_Best_Practices:_Permission</a>) reads that you must have confirmed permission to send email to any address that is not your customer. To that end, by pressing the continue button below, you are attesting that you will only send email campaigns to customers that have specifically opted to receive email messages from you and not to prospects or potential customers. If your campaign recipients don't give explicit permission to receive your email, it's considered spam and will be shut down. Our Reports feature customers open click rates and other key statistical engagement analytics to help you understand who your subscribers are, what they like, and what they didn't like. Plus, MailChimp offers ongoing analytics, and will notify you/allow you to unsubscribe any email address that generates a high number of complaints or is reported spam from that email campaign. By pressing the continue button, you also agree that you want to continue to push out email campaigns to your customers so as to continue to have email contact about your store, discounts, new items, etc. To continue to grow your business, your permission to push marketing campaigns via MailChimp will be affirmative and continual. As a final note, to protect MailChimp from false reports that you are sending spam, we will use cookie data as a way to demonstrate through reports that your customer agreed to be contacted. If you violate your terms of use, MailChimp will shut down your account. Thank you for your permission.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_PermissionReminder { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.PermissionReminder", Global.resourceCulture); } }

        /// <summary>
        ///   List Name
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_CreateNewListOrSelectExistingListFromMailChimpDialog_SelectExistingList { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.CreateNewListOrSelectExistingListFromMailChimpDialog.SelectExistingList", Global.resourceCulture); } }

        /// <summary>
        ///   Direct Mail
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail", Global.resourceCulture); } }

        /// <summary>
        ///   Submit
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Button_Submit { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Button.Submit", Global.resourceCulture); } }

        /// <summary>
        ///   Generate a PDF of mailing labels and letters to send to selected audience
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page1_Description { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page1.Description", Global.resourceCulture); } }

        /// <summary>
        ///   Language
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page1_Input_Language { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page1.Input.Language", Global.resourceCulture); } }

        /// <summary>
        ///   Template
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page1_Input_Template { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page1.Input.Template", Global.resourceCulture); } }

        /// <summary>
        ///   Type
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page1_Input_Type { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page1.Input.Type", Global.resourceCulture); } }

        /// <summary>
        ///   Generate
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page1_Name { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page1.Name", Global.resourceCulture); } }

        /// <summary>
        ///   Generate card
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page1_Title { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page1.Title", Global.resourceCulture); } }

        /// <summary>
        ///   Generate
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page2_Button_Generate { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page2.Button.Generate", Global.resourceCulture); } }

        /// <summary>
        ///   Open link to download generated document
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page2_Description { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page2.Description", Global.resourceCulture); } }

        /// <summary>
        ///   here
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page2_Label_ActionLink { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page2.Label.ActionLink", Global.resourceCulture); } }

        /// <summary>
        ///   Document generated
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page2_Label_Prompt { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page2.Label.Prompt", Global.resourceCulture); } }

        /// <summary>
        ///   Identify
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page2_Name { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page2.Name", Global.resourceCulture); } }

        /// <summary>
        ///   Identify card
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page2_Title { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page2.Title", Global.resourceCulture); } }

        /// <summary>
        ///   Customize your mailing labels or letter for printing
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page3_Description { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page3.Description", Global.resourceCulture); } }

        /// <summary>
        ///   Customize
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page3_Name { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page3.Name", Global.resourceCulture); } }

        /// <summary>
        ///   Customize card
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page3_Title { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page3.Title", Global.resourceCulture); } }

        /// <summary>
        ///   Save For Later
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page4_Card_Save { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page4.Card.Save", Global.resourceCulture); } }

        /// <summary>
        ///   Save campaign as draft. You may return later on to finalize and send your mailing campaign before its expiration
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page4_Card_Save_Description { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page4.Card.Save.Description", Global.resourceCulture); } }

        /// <summary>
        ///   Schedule
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page4_Card_Schedule { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page4.Card.Schedule", Global.resourceCulture); } }

        /// <summary>
        ///   Add this campaign to the schedule. Once the schedule is sent, campaigns can no longer be deleted or changed
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page4_Card_Schedule_Description { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page4.Card.Schedule.Description", Global.resourceCulture); } }

        /// <summary>
        ///   Send Now
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page4_Card_Send { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page4.Card.Send", Global.resourceCulture); } }

        /// <summary>
        ///   Send letters to chosen audience (unless they are scheduled or waiting for subsequent bulk mailing.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page4_Card_Send_Description { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page4.Card.Send.Description", Global.resourceCulture); } }

        /// <summary>
        ///   How would you like to handle this campaign?
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page4_Description { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page4.Description", Global.resourceCulture); } }

        /// <summary>
        ///   Subject
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page4_Label_Subject { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page4.Label.Subject", Global.resourceCulture); } }

        /// <summary>
        ///   Schedule Send
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_AudienceTargeting_DirectMail_Dialog_Page4_Name { get { return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.AudienceTargeting.DirectMail.Dialog.Page4.Name", Global.resourceCulture); } }
        #endregion
    }
}
