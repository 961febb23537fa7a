/*
 * Builds the settings screen's working copy from a store settings collection and an organisation
 * settings collection, then validates it. The constructor reads each stored group once and fills a
 * fresh group object per property, so the public properties are the only state, and later edits on
 * the screen go to them. Most members are copied value by value. KitchenStations is rebuilt item
 * by item, while SmsRules, KitchenScreenSequences, BackgroundImages and
 * EmployeeVehicleDeviceResults are assigned and stay shared with storage. Three values are
 * converted on the way in: a ticket reset time, a payment provider cast and a language fallback.
 * The nested Validator checks the finished object, and only through its KPI group.
 */
using DalleRio.Web.Domain.Settings.Store;
using DalleRio.Payments.Domain.Models;
using System;
using System.Linq;
using System.Linq.Expressions;
using DalleRio.Application.Localization;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Settings.Organisation;
using FluentValidation;

namespace DalleRio.Web.Components.Store.Setting.Model;

/// <summary>
/// Editable snapshot of every settings group for the store settings screen. Each group is a new
/// object built from the stored collections, so edits land on these objects and not on the objects
/// held by the collections.
/// </summary>
public class SettingsViewModel
{
    /// <summary>
    /// Every settings group on both collections is read without a null check, so each group must be
    /// non-null when this runs, or construction throws a NullReferenceException.
    /// </summary>
    public SettingsViewModel(IStoreSettingsCollection storeSettingsCollection, IOrganisationSettingsCollection organisationSettingsCollection)
    {
        // The two button sizes are copied as plain ints; no range is enforced here.
        ButtonSizesSettings = new ButtonSizeSettings()
        {
            SizeOfTheChoiceButtons = storeSettingsCollection.ButtonSizesSettings.SizeOfTheChoiceButtons,
            SizeOfTheProductButtons = storeSettingsCollection.ButtonSizesSettings.SizeOfTheProductButtons
        };

        // Identity settings copy the printer ids but not the Printer objects, so the
        // Selected*Printer properties start null until the screen assigns them.
        StoreIdentitySettings = new StoreIdentitySettings()
        {
            AutoLogOutAfter = storeSettingsCollection.StoreIdentitySettings.AutoLogOutAfter,
            ForceAutoLogOutAfter = storeSettingsCollection.StoreIdentitySettings.ForceAutoLogOutAfter,
            KitchenStations = storeSettingsCollection.StoreIdentitySettings.KitchenStations.Select(x => new KitchenStation
            {
                Id = x.Id,
                Name = x.Name,
                PrinterId = x.PrinterId,
                LabelPrinterId = x.LabelPrinterId
            }).ToList(),
            SelectedCustomerPrinterId = storeSettingsCollection.StoreIdentitySettings.SelectedCustomerPrinterId,
            SelectedKitchenPrinterId = storeSettingsCollection.StoreIdentitySettings.SelectedKitchenPrinterId,
            SelectedLabelReceiptPrinterId = storeSettingsCollection.StoreIdentitySettings.SelectedLabelReceiptPrinterId,
            ShowChoicesOnTheLabels = storeSettingsCollection.StoreIdentitySettings.ShowChoicesOnTheLabels,
            SelectedDefaultPrinterId = storeSettingsCollection.StoreIdentitySettings.SelectedDefaultPrinterId,
            PrintGroupNamesInReceipts = storeSettingsCollection.StoreIdentitySettings.PrintGroupNamesInReceipts
        };

        // Order settings are copied field by field; a field added to the stored type but not
        // listed here keeps its default value on this screen.
        StoreOrderSettings = new StoreOrderSettings()
        {
            AverageDeliveryTime = storeSettingsCollection.StoreOrderSettings.AverageDeliveryTime,
            AverageTakeoutTime = storeSettingsCollection.StoreOrderSettings.AverageTakeoutTime,
            DefaultTakeoutTime = storeSettingsCollection.StoreOrderSettings.DefaultTakeoutTime,
            DefaultDeliveryTime = storeSettingsCollection.StoreOrderSettings.DefaultDeliveryTime,
            ResetProcessingTimes = storeSettingsCollection.StoreOrderSettings.ResetProcessingTimes,
            DefaultDeliveryFee = storeSettingsCollection.StoreOrderSettings.DefaultDeliveryFee,
            DeliveryPolicy = storeSettingsCollection.StoreOrderSettings.DeliveryPolicy,
            EnforcePayment = storeSettingsCollection.StoreOrderSettings.EnforcePayment,
            FreeDeliveryThreshold = storeSettingsCollection.StoreOrderSettings.FreeDeliveryThreshold,
            MaximumChange = storeSettingsCollection.StoreOrderSettings.MaximumChange,
            QuickComplete = storeSettingsCollection.StoreOrderSettings.QuickComplete,
            PhoneValidationType = storeSettingsCollection.StoreOrderSettings.PhoneValidationType,
            ShowPaymentScreen = storeSettingsCollection.StoreOrderSettings.ShowPaymentScreen,
            CustomerCashPayment = storeSettingsCollection.StoreOrderSettings.CustomerCashPayment,
            ASAP = storeSettingsCollection.StoreOrderSettings.ASAP,
            IsRemarksOnOrderListRows = storeSettingsCollection.StoreOrderSettings.IsRemarksOnOrderListRows,
            IsFinalizeTakeoutOrdersDirectly = storeSettingsCollection.StoreOrderSettings.IsFinalizeTakeoutOrdersDirectly,
            EnableMobileCardPayment = storeSettingsCollection.StoreOrderSettings.EnableMobileCardPayment,
            EnableMobileCardPaymentRequestOnNewOrder = storeSettingsCollection.StoreOrderSettings.EnableMobileCardPaymentRequestOnNewOrder,
            OrderVisibilityAndPrintTimeInHours = storeSettingsCollection.StoreOrderSettings.OrderVisibilityAndPrintTimeInHours,
            DriverAppLocationUpdateIntervalInSeconds = storeSettingsCollection.StoreOrderSettings.DriverAppLocationUpdateIntervalInSeconds,
            ResetTicketNumberType = storeSettingsCollection.StoreOrderSettings.ResetTicketNumberType,
            ResetTicketNumberTime = storeSettingsCollection.StoreOrderSettings.ResetTicketNumberTime.ToLocalTime(),
            EnableTimeline = storeSettingsCollection.StoreOrderSettings.EnableTimeline,
            EnableSmarterRoutePlanning = storeSettingsCollection.StoreOrderSettings.EnableSmarterRoutePlanning,
        };

        // Printer automation flags, copy counts and receipt text are copied one for one.
        StorePrinterAutomationSettings = new StorePrinterAutomationSettings()
        {
            AdvancedKitchenPrinterRouting = storeSettingsCollection.StorePrinterAutomationSettings.AdvancedKitchenPrinterRouting,
            CustomerReceiptForManuallyCreatedOrders = storeSettingsCollection.StorePrinterAutomationSettings.CustomerReceiptForManuallyCreatedOrders,
            CustomerReceiptForOnlineOrders = storeSettingsCollection.StorePrinterAutomationSettings.CustomerReceiptForOnlineOrders,
            CustomerReceiptCopies = storeSettingsCollection.StorePrinterAutomationSettings.CustomerReceiptCopies,
            ExtraTextOnCustomerReceipts = storeSettingsCollection.StorePrinterAutomationSettings.ExtraTextOnCustomerReceipts,
            KitchenReceiptCopies = storeSettingsCollection.StorePrinterAutomationSettings.KitchenReceiptCopies,
            KitchenReceiptForManuallyCreatedOrders = storeSettingsCollection.StorePrinterAutomationSettings.KitchenReceiptForManuallyCreatedOrders,
            KitchenReceiptForOnlineOrders = storeSettingsCollection.StorePrinterAutomationSettings.KitchenReceiptForOnlineOrders,
            PrintEndOfShiftReceipt = storeSettingsCollection.StorePrinterAutomationSettings.PrintEndOfShiftReceipt,
            PrintWithdrawReceipt = storeSettingsCollection.StorePrinterAutomationSettings.PrintWithdrawReceipt,
            PrintLabelsUponOrderCreation = storeSettingsCollection.StorePrinterAutomationSettings.PrintLabelsUponOrderCreation,
            PrintBarcodeOnReceipt = storeSettingsCollection.StorePrinterAutomationSettings.PrintBarcodeOnReceipt,
            KitchenReceiptNameStyle = storeSettingsCollection.StorePrinterAutomationSettings.KitchenReceiptNameStyle,
            GroupChoicesOnReceipt = storeSettingsCollection.StorePrinterAutomationSettings.GroupChoicesOnReceipt,
            CombineKitchenReceipts = storeSettingsCollection.StorePrinterAutomationSettings.CombineKitchenReceipts,
            KitchenReceiptStyle = storeSettingsCollection.StorePrinterAutomationSettings.KitchenReceiptStyle,
            PrintCustomerReceiptWhenCourierAssigned = storeSettingsCollection.StorePrinterAutomationSettings.PrintCustomerReceiptWhenCourierAssigned,
            ShowKitchenReadyTimeOnCustomerReceipt = storeSettingsCollection.StorePrinterAutomationSettings.ShowKitchenReadyTimeOnCustomerReceipt,
        };

        // Store-wide settings; two values are converted below, not just copied.
        StoreSettings = new StoreSettings()
        {
            AvailableLicenses = storeSettingsCollection.StoreSettings.AvailableLicenses,
            MaxDriverApps = storeSettingsCollection.StoreSettings.MaxDriverApps,
            CurrentCultureInfo = storeSettingsCollection.StoreSettings.CurrentCultureInfo,
            DefaultVehicle = storeSettingsCollection.StoreSettings.DefaultVehicle,
            AverageSpeedOfCar = storeSettingsCollection.StoreSettings.AverageSpeedOfCar,
            AverageSpeedOfScooter = storeSettingsCollection.StoreSettings.AverageSpeedOfScooter,
            AverageSpeedOfBike = storeSettingsCollection.StoreSettings.AverageSpeedOfBike,
            AverageSpeedOfElectricBike = storeSettingsCollection.StoreSettings.AverageSpeedOfElectricBike,
            EnableExperimentalFeatures = storeSettingsCollection.StoreSettings.EnableExperimentalFeatures,
            NewOrderAlarmSound = storeSettingsCollection.StoreSettings.NewOrderAlarmSound,
            SelectedCultureInfo = storeSettingsCollection.StoreSettings.SelectedCultureInfo,
            SelectedHubSpotContactEmail = storeSettingsCollection.StoreSettings.SelectedHubSpotContactEmail,
            SelectedMapServiceProvider = storeSettingsCollection.StoreSettings.SelectedMapServiceProvider,
            SelectedStoreMode = storeSettingsCollection.StoreSettings.SelectedStoreMode,
            SelectedStreetAutocompleteServiceProvider = storeSettingsCollection.StoreSettings.SelectedStreetAutocompleteServiceProvider,
            SelectedTimeZone = storeSettingsCollection.StoreSettings.SelectedTimeZone,
            LicenseType = storeSettingsCollection.StoreSettings.LicenseType,
            PaymentProvider = (PaymentProviders)storeSettingsCollection.StoreSettings.PaymentProvider,
            DefaultSystemLanguage = storeSettingsCollection.StoreSettings.DefaultSystemLanguage.NullOrEmptyAs(SupportedLanguages.en.ToString()).ToEnum<SupportedLanguages>(),
            GiftCardProvider = storeSettingsCollection.StoreSettings.GiftCardProvider,
            EnableReminderServicesTimeAdjustment = storeSettingsCollection.StoreSettings.EnableReminderServicesTimeAdjustment,
            InactiveMinutes = storeSettingsCollection.StoreSettings.InactiveMinutes,
            LogCourierLocationUpdates = storeSettingsCollection.StoreSettings.LogCourierLocationUpdates
        };

        // VoIP credentials are copied as they are stored, the password included.
        VoIPSettings = new VoIPSettings()
        {
            AuthUser = storeSettingsCollection.VoIPSettings.AuthUser,
            Password = storeSettingsCollection.VoIPSettings.Password,
            ServerUri = storeSettingsCollection.VoIPSettings.ServerUri,
            User = storeSettingsCollection.VoIPSettings.User
        };

        // Holds only the clock-in switch.
        ClockInClockOutSettings = new ClockInClockOutSettings()
        {
            AllowClockInClockOut = storeSettingsCollection.ClockInClockOutSettings.AllowClockInClockOut
        };

        // Discount limits, amount and percentage, copied unchecked; nothing in this model
        // validates them.
        DiscountSettings = new DiscountSettings()
        {
            MaxAmount = storeSettingsCollection.DiscountSettings.MaxAmount,
            MaxPercentage = storeSettingsCollection.DiscountSettings.MaxPercentage
        };

        // Fiskaly keys and TSS identifiers and codes, copied verbatim.
        IntegrationSettings = new IntegrationSettings()
        {
            FiskalyAPIKey = storeSettingsCollection.IntegrationSettings.FiskalyAPIKey,
            FiskalyAPISecret = storeSettingsCollection.IntegrationSettings.FiskalyAPISecret,
            TSSState = storeSettingsCollection.IntegrationSettings.TSSState,
            TSSId = storeSettingsCollection.IntegrationSettings.TSSId,
            TSSPINCode = storeSettingsCollection.IntegrationSettings.TSSPINCode,
            TSSPUKCode = storeSettingsCollection.IntegrationSettings.TSSPUKCode,
            TSSClientId = storeSettingsCollection.IntegrationSettings.TSSClientId
        };

        // Cmcom link and per-status toggles for the third-party integration.
        ThirdPartyIntegrationsSettings = new ThirdPartyIntegrationsSettings()
        {
            CmcomLink = storeSettingsCollection.ThirdPartyIntegrationsSettings.CmcomLink,
            CmcomOrderCreate = storeSettingsCollection.ThirdPartyIntegrationsSettings.CmcomOrderCreate,
            CmcomStatusSetToCancelled = storeSettingsCollection.ThirdPartyIntegrationsSettings.CmcomStatusSetToCancelled,
            CmcomStatusSetToComplete = storeSettingsCollection.ThirdPartyIntegrationsSettings.CmcomStatusSetToComplete,
            CmcomStatusSetToKitchen = storeSettingsCollection.ThirdPartyIntegrationsSettings.CmcomStatusSetToKitchen,
            CmcomStatusSetToKitchenReady = storeSettingsCollection.ThirdPartyIntegrationsSettings.CmcomStatusSetToKitchenReady,
            CmcomStatusSetToUnderway = storeSettingsCollection.ThirdPartyIntegrationsSettings.CmcomStatusSetToUnderway,
            IsCmcomIntegrationActive = storeSettingsCollection.ThirdPartyIntegrationsSettings.IsCmcomIntegrationActive
        };

        // Day closure settings, including the cash start amount and report recipients.
        DayClosureSettings = new DayClosureSettings()
        {
            ClockingOutEmployees = storeSettingsCollection.DayClosureSettings.ClockingOutEmployees,
            DailyCashStartAmount = storeSettingsCollection.DayClosureSettings.DailyCashStartAmount,
            DayClosureConfigured = storeSettingsCollection.DayClosureSettings.DayClosureConfigured,
            EmailReportageEmailAddresses = storeSettingsCollection.DayClosureSettings.EmailReportageEmailAddresses,
            OrderCompletion = storeSettingsCollection.DayClosureSettings.OrderCompletion,
            UseCashStatement = storeSettingsCollection.DayClosureSettings.UseCashStatement,
            PrintZReport = storeSettingsCollection.DayClosureSettings.PrintZReport,
            ZReportPrinter = storeSettingsCollection.DayClosureSettings.ZReportPrinter,
        };

        // Vehicle assignment mode and on/off switch.
        VehicleManagementSettings = new VehicleManagementSettings()
        {
            DefaultAssigmentMode = storeSettingsCollection.VehicleManagementSettings.DefaultAssigmentMode,
            IsVehicleManagementEnable = storeSettingsCollection.VehicleManagementSettings.IsVehicleManagementEnable
        };

        // This group alone comes from the organisation collection, so its log-out values are
        // separate from the store-level ones in StoreIdentitySettings.
        OrganisationIdentitySettings = new OrganisationIdentitySettings()
        {
            AutoLogOutAfter = organisationSettingsCollection.OrganisationIdentitySettings.AutoLogOutAfter,
            ForceAutoLogOutAfter = organisationSettingsCollection.OrganisationIdentitySettings.ForceAutoLogOutAfter
        };

        // SmsRules is assigned, not rebuilt, so this object and the stored collection refer to the
        // same rules.
        SmsManagementSettings = new SmsManagementSettings()
        {
            IsSmsEnable = storeSettingsCollection.SmsManagementSettings.IsSmsEnable,
            SmsSenderName = storeSettingsCollection.SmsManagementSettings.SmsSenderName,
            SmsProviderName = storeSettingsCollection.SmsManagementSettings.SmsProviderName,
            SmsApiKey = storeSettingsCollection.SmsManagementSettings.SmsApiKey,
            SmsRules = storeSettingsCollection.SmsManagementSettings.SmsRules
        };

        // KPI thresholds copied as stored. Only this group is checked by the validator below, so
        // bad values sent by the store only show up when the screen saves.
        KPISettings = new KPISettings()
        {
            KPIIsEnabled = storeSettingsCollection.KPISettings.KPIIsEnabled,
            AverageNumberOfOrdersPerCourierPerTimeBlock = storeSettingsCollection.KPISettings.AverageNumberOfOrdersPerCourierPerTimeBlock,
            AverageRevenuePerKitchenEmployeePerTimeBlock = storeSettingsCollection.KPISettings.AverageRevenuePerKitchenEmployeePerTimeBlock,
            ForeSightTimeBlockSizeInMinutes = storeSettingsCollection.KPISettings.ForeSightTimeBlockSizeInMinutes,
            KitchenWorkloadThresholdValueDangerBelow = storeSettingsCollection.KPISettings.KitchenWorkloadThresholdValueDangerBelow,
            KitchenWorkloadThresholdValueDangerAbove = storeSettingsCollection.KPISettings.KitchenWorkloadThresholdValueDangerAbove,
            KitchenWorkloadThresholdValueFirstWarningPercentStartLimit = storeSettingsCollection.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit,
            KitchenWorkloadThresholdValueFirstWarningPercentEndLimit = storeSettingsCollection.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit,
            KitchenWorkloadThresholdValueLastWarningPercentStartLimit = storeSettingsCollection.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentStartLimit,
            KitchenWorkloadThresholdValueLastWarningPercentEndLimit = storeSettingsCollection.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentEndLimit,
            KitchenWorkloadThresholdValueSuccessStartLimit = storeSettingsCollection.KPISettings.KitchenWorkloadThresholdValueSuccessStartLimit,
            KitchenWorkloadThresholdValueSuccessEndLimit = storeSettingsCollection.KPISettings.KitchenWorkloadThresholdValueSuccessEndLimit,
            DeliveryWorkloadThresholdValueDangerBelow = storeSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueDangerBelow,
            DeliveryWorkloadThresholdValueDangerAbove = storeSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueDangerAbove,
            DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit = storeSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit,
            DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit = storeSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit,
            DeliveryWorkloadThresholdValueLastWarningPercentStartLimit = storeSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit,
            DeliveryWorkloadThresholdValueLastWarningPercentEndLimit = storeSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit,
            DeliveryWorkloadThresholdValueSuccessStartLimit = storeSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueSuccessStartLimit,
            DeliveryWorkloadThresholdValueSuccessEndLimit = storeSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueSuccessEndLimit,
            MetricBadge1 = storeSettingsCollection.KPISettings.MetricBadge1,
            MetricBadge2 = storeSettingsCollection.KPISettings.MetricBadge2,
            MetricBadge3 = storeSettingsCollection.KPISettings.MetricBadge3,
            MetricBadge4 = storeSettingsCollection.KPISettings.MetricBadge4
        };

        // Holds only the custom audience selection flag.
        AudienceTargetingSettings = new AudienceTargetingSettings()
        {
            CustomSelectionActive = storeSettingsCollection.AudienceTargetingSettings.CustomSelectionActive
        };

        // KitchenScreenSequences is assigned rather than copied, so it refers to the same
        // sequences as the stored settings.
        KitchenScreenSettings = new KitchenScreenSettings()
        {
            MarkProductsAsComplete = storeSettingsCollection.KitchenScreenSettings.MarkProductsAsComplete,
            PrintCustomerReceipt = storeSettingsCollection.KitchenScreenSettings.PrintCustomerReceipt,
            TimeTheKitchenOrders = storeSettingsCollection.KitchenScreenSettings.TimeTheKitchenOrders,
            ActiveSequentialKitchen = storeSettingsCollection.KitchenScreenSettings.ActiveSequentialKitchen,
            KitchenScreenSequences = storeSettingsCollection.KitchenScreenSettings.KitchenScreenSequences,
            KitchenSync = storeSettingsCollection.KitchenScreenSettings.KitchenSync,
        };

        // BackgroundImages is assigned as is, not rebuilt into a new collection.
        CustomerScreenDisplaySettings = new CustomerScreenDisplaySettings()
        {
            UseCustomerScreen = storeSettingsCollection.CustomerScreenDisplaySettings.UseCustomerScreen,
            HeaderFontFamily = storeSettingsCollection.CustomerScreenDisplaySettings.HeaderFontFamily,
            HeaderFontSize = storeSettingsCollection.CustomerScreenDisplaySettings.HeaderFontSize,
            HeaderFontColor = storeSettingsCollection.CustomerScreenDisplaySettings.HeaderFontColor,
            ProductTextFontFamily = storeSettingsCollection.CustomerScreenDisplaySettings.ProductTextFontFamily,
            ProductTextFontSize = storeSettingsCollection.CustomerScreenDisplaySettings.ProductTextFontSize,
            ProductTextFontColor = storeSettingsCollection.CustomerScreenDisplaySettings.ProductTextFontColor,
            BackgroundStyle = storeSettingsCollection.CustomerScreenDisplaySettings.BackgroundStyle,
            BackgroundColor = storeSettingsCollection.CustomerScreenDisplaySettings.BackgroundColor,
            BackgroundVideoUrl = storeSettingsCollection.CustomerScreenDisplaySettings.BackgroundVideoUrl,
            BackgroundImages = storeSettingsCollection.CustomerScreenDisplaySettings.BackgroundImages,
            BackgroundTransitionMetod = storeSettingsCollection.CustomerScreenDisplaySettings.BackgroundTransitionMetod,
            BackgroundTransitionInterval = storeSettingsCollection.CustomerScreenDisplaySettings.BackgroundTransitionInterval
        };

        // Waiting screen layout and timing values for the preparation and done lists.
        CustomerWaitingScreenSettings = new CustomerWaitingScreenSettings()
        {
            BackgroundImage = storeSettingsCollection.CustomerWaitingScreenSettings.BackgroundImage,
            HideCompletedOrdersAfterXMinutes = storeSettingsCollection.CustomerWaitingScreenSettings.HideCompletedOrdersAfterXMinutes,
            ShowOrdersInPreperationListWithinXMinutesFromNow = storeSettingsCollection.CustomerWaitingScreenSettings.ShowOrdersInPreperationListWithinXMinutesFromNow,
            TitlePreperation = storeSettingsCollection.CustomerWaitingScreenSettings.TitlePreperation,
            TypefaceOfLayoutOfPreperation = storeSettingsCollection.CustomerWaitingScreenSettings.TypefaceOfLayoutOfPreperation,
            FontSizeOfLayoutOfPreperation = storeSettingsCollection.CustomerWaitingScreenSettings.FontSizeOfLayoutOfPreperation,
            TextColorOfLayoutOfPreperation = storeSettingsCollection.CustomerWaitingScreenSettings.TextColorOfLayoutOfPreperation,
            BackgroundColorOfLayoutOfPreperation = storeSettingsCollection.CustomerWaitingScreenSettings.BackgroundColorOfLayoutOfPreperation,
            TitleDone = storeSettingsCollection.CustomerWaitingScreenSettings.TitleDone,
            TypefaceOfLayoutOfDone = storeSettingsCollection.CustomerWaitingScreenSettings.TypefaceOfLayoutOfDone,
            FontSizeOfLayoutOfDone = storeSettingsCollection.CustomerWaitingScreenSettings.FontSizeOfLayoutOfDone,
            TextColorOfLayoutOfDone = storeSettingsCollection.CustomerWaitingScreenSettings.TextColorOfLayoutOfDone,
            BackgroundColorOfLayoutOfDone = storeSettingsCollection.CustomerWaitingScreenSettings.BackgroundColorOfLayoutOfDone
        };

        // Payment account credentials, copied verbatim.
        MultiSafePaySettings = new MultiSafePaySettings()
        {
            AccountId = storeSettingsCollection.MultiSafePaySettings.AccountId,
            AccountPassword = storeSettingsCollection.MultiSafePaySettings.AccountPassword,
            AccountApiKey = storeSettingsCollection.MultiSafePaySettings.AccountApiKey,
            SiteApiKey = storeSettingsCollection.MultiSafePaySettings.SiteApiKey
        };

        // Only ApiKey and the counter tablet flag are carried over; any other member of
        // PiggySettings keeps the value its parameterless construction gives it. As with every
        // group here, a null PiggySettings on the store collection throws at this point, and no
        // view model is returned.
        PiggySettings = new PiggySettings()
        {
            ApiKey = storeSettingsCollection.PiggySettings.ApiKey,
            PlaceATabletOnTheCounter= storeSettingsCollection.PiggySettings.PlaceATabletOnTheCounter
        };

        // GroupingMode and credentials are copied together with the enabled flag.
        WisteriaSettings = new WisteriaSettings()
        {
            IntegrationEnabled = storeSettingsCollection.WisteriaSettings.IntegrationEnabled,
            ClientId = storeSettingsCollection.WisteriaSettings.ClientId,
            ClientSecret = storeSettingsCollection.WisteriaSettings.ClientSecret,
            GroupingMode = storeSettingsCollection.WisteriaSettings.GroupingMode
        };

        // IsConnected is copied from storage, not recomputed here.
        PrinoraSettings = new PrinoraSettings()
        {
            CustomerName = storeSettingsCollection.PrinoraSettings.CustomerName,
            Username = storeSettingsCollection.PrinoraSettings.Username,
            Password = storeSettingsCollection.PrinoraSettings.Password,
            BranchNumber = storeSettingsCollection.PrinoraSettings.BranchNumber,
            RegisterID = storeSettingsCollection.PrinoraSettings.RegisterID,
            EmployeeCreationType = storeSettingsCollection.PrinoraSettings.EmployeeCreationType,
            EmployeeClockInAndOutType = storeSettingsCollection.PrinoraSettings.EmployeeClockInAndOutType,
            SendFinancialInfoToPrinora = storeSettingsCollection.PrinoraSettings.SendFinancialInfoToPrinora,
            IsConnected = storeSettingsCollection.PrinoraSettings.IsConnected,
        };

        // QrPaymentsEnabled, TransactionFee and PaymentDescription are copied without conversion,
        // so TransactionFee stays in whatever unit and scale the store holds it. Nothing in this
        // class rounds the fee or checks it against the enabled flag.
        IDealSettings = new IDealSettings()
        {
            QrPaymentsEnabled = storeSettingsCollection.IDealSettings.QrPaymentsEnabled,
            TransactionFee = storeSettingsCollection.IDealSettings.TransactionFee,
            PaymentDescription = storeSettingsCollection.IDealSettings.PaymentDescription,
        };

        // EmployeeVehicleDeviceResults is assigned, not copied into a new list.
        ConneqtechSettings = new ConneqtechSettings()
        {
            ApplicationId = storeSettingsCollection.ConneqtechSettings.ApplicationId,
            Username = storeSettingsCollection.ConneqtechSettings.Username,
            Password = storeSettingsCollection.ConneqtechSettings.Password,
            EmployeeVehicleDeviceResults = storeSettingsCollection.ConneqtechSettings.EmployeeVehicleDeviceResults
        };

        // Stored tokens and their expiry are copied unchanged; nothing here refreshes them.
        ApicbaseSettings = new ApicbaseSettings()
        {
            ClientId = storeSettingsCollection.ApicbaseSettings.ClientId,
            ClientSecret = storeSettingsCollection.ApicbaseSettings.ClientSecret,
            IsConnected = storeSettingsCollection.ApicbaseSettings.IsConnected,
            AccessToken = storeSettingsCollection.ApicbaseSettings.AccessToken,
            RefreshToken = storeSettingsCollection.ApicbaseSettings.RefreshToken,
            TokenType = storeSettingsCollection.ApicbaseSettings.TokenType,
            ExpiresIn = storeSettingsCollection.ApicbaseSettings.ExpiresIn
        };
    }

    /// <summary>
    /// Filled from the stored button sizes by the constructor. Like every group property below, it
    /// has a public setter, so the screen can replace the whole object. Once it is replaced, the
    /// values no longer trace back to the collection, and nothing in this class copies them back to
    /// it.
    /// </summary>
    public ButtonSizeSettings ButtonSizesSettings { get; set; }
    /// <summary>
    /// Holds freshly built KitchenStation objects, so editing a station's name or printer ids here
    /// does not touch the stored stations. Adding or removing stations changes only this list,
    /// since ToList made a new one.
    /// </summary>
    public StoreIdentitySettings StoreIdentitySettings { get; set; }
    /// <summary>
    /// ResetTicketNumberTime holds the stored value after ToLocalTime, so it depends on the
    /// machine's time zone: a stored 08:00 UTC reads 10:00 on a machine two hours ahead of UTC.
    /// Code that compares it with the stored value, or writes it back, has to account for that
    /// shift. The remaining order values, including fees and times, are held as the store gave
    /// them.
    /// </summary>
    public StoreOrderSettings StoreOrderSettings { get; set; }
    /// <summary>
    /// Copy counts such as CustomerReceiptCopies and KitchenReceiptCopies are held as read, with no
    /// floor or ceiling here, so a zero or negative count stays as it is. KitchenReceiptStyle and
    /// KitchenReceiptNameStyle are taken unchanged as well.
    /// </summary>
    public StorePrinterAutomationSettings StorePrinterAutomationSettings { get; set; }
    /// <summary>
    /// PaymentProvider is cast to PaymentProviders, and a C# enum cast does not fail, so a stored
    /// value with no matching member keeps its number rather than throwing. DefaultSystemLanguage
    /// is the stored text passed through NullOrEmptyAs, with the name of SupportedLanguages.en as
    /// the fallback, and then through ToEnum&lt;SupportedLanguages&gt;, so on this side the
    /// property is typed as the enum.
    /// </summary>
    public StoreSettings StoreSettings { get; set; }
    /// <summary>
    /// Holds AuthUser, User, Password and ServerUri as separate values. Nothing here parses
    /// ServerUri or checks that the two user fields agree.
    /// </summary>
    public VoIPSettings VoIPSettings { get; set; }
    /// <summary>
    /// Holds only AllowClockInClockOut. The Validator puts no rule on it, so true and false both
    /// pass.
    /// </summary>
    public ClockInClockOutSettings ClockInClockOutSettings { get; set; }
    /// <summary>
    /// MaxAmount and MaxPercentage are independent values. This model does not compare them or keep
    /// MaxPercentage within 0 to 100, so a value such as 150 passes the Validator.
    /// </summary>
    public DiscountSettings DiscountSettings { get; set; }
    /// <summary>
    /// TSSState, TSSId, TSSClientId and the PIN and PUK codes are held next to the API key and
    /// secret. The Validator checks none of them, so a partial set, such as a key without a secret,
    /// passes.
    /// </summary>
    public IntegrationSettings IntegrationSettings { get; set; }
    /// <summary>
    /// IsCmcomIntegrationActive and the per-status toggles, such as CmcomStatusSetToKitchen, are
    /// copied separately. A status toggle can therefore be on while the integration flag is off,
    /// and nothing in this model ties them together.
    /// </summary>
    public ThirdPartyIntegrationsSettings ThirdPartyIntegrationsSettings { get; set; }
    /// <summary>
    /// Besides the cash start amount, holds the PrintZReport and ZReportPrinter pair and the
    /// DayClosureConfigured flag, all copied as read. EmailReportageEmailAddresses is assigned
    /// directly rather than rebuilt, unlike KitchenStations.
    /// </summary>
    public DayClosureSettings DayClosureSettings { get; set; }
    /// <summary>
    /// DefaultAssigmentMode and IsVehicleManagementEnable are held side by side, so the mode is
    /// kept even while management is switched off.
    /// </summary>
    public VehicleManagementSettings VehicleManagementSettings { get; set; }
    /// <summary>
    /// AutoLogOutAfter and ForceAutoLogOutAfter here can differ from the same-named values under
    /// StoreIdentitySettings, and this model keeps both without choosing between them.
    /// </summary>
    public OrganisationIdentitySettings OrganisationIdentitySettings { get; set; }
    /// <summary>
    /// Because SmsRules is shared, editing a rule in place changes what the stored collection sees
    /// at once, before any save. Assigning a new object to SmsRules affects only this copy.
    /// IsSmsEnable, the sender name, the provider name and the API key are plain copies.
    /// </summary>
    public SmsManagementSettings SmsManagementSettings { get; set; }
    /// <summary>
    /// The only group with validation rules, applied through KPISettings.Validator. The constructor
    /// fills each start and end limit separately, so a start limit above its end limit is caught
    /// only if that validator has a rule for it. The four metric badges are copied as stored.
    /// </summary>
    public KPISettings KPISettings { get; set; }
    /// <summary>
    /// Holds only CustomSelectionActive, and no validation rule applies to it.
    /// </summary>
    public AudienceTargetingSettings AudienceTargetingSettings { get; set; }
    /// <summary>
    /// The KitchenScreenSequences held here is the stored one, so adding, removing or reordering
    /// sequences in place alters the stored settings too. MarkProductsAsComplete,
    /// TimeTheKitchenOrders, ActiveSequentialKitchen and KitchenSync are plain copies.
    /// </summary>
    public KitchenScreenSettings KitchenScreenSettings { get; set; }
    /// <summary>
    /// BackgroundImages is shared with the stored settings, so in-place changes to it show through
    /// there. The font, color, video URL and transition values are copied.
    /// BackgroundTransitionInterval is held without a range check.
    /// </summary>
    public CustomerScreenDisplaySettings CustomerScreenDisplaySettings { get; set; }
    /// <summary>
    /// Keeps two parallel layouts, one for orders in preparation and one for done orders, each with
    /// a title, typeface, font size, text color and background color.
    /// HideCompletedOrdersAfterXMinutes and ShowOrdersInPreperationListWithinXMinutesFromNow are
    /// copied unchecked, so a zero or negative minute count stays as it is.
    /// </summary>
    public CustomerWaitingScreenSettings CustomerWaitingScreenSettings { get; set; }
    /// <summary>
    /// AccountId, AccountPassword, AccountApiKey and SiteApiKey are held as read. The Validator
    /// checks none of them, so a partly filled account passes.
    /// </summary>
    public MultiSafePaySettings MultiSafePaySettings { get; set; }
    /// <summary>
    /// Holds ApiKey and PlaceATabletOnTheCounter, both copied by the constructor; no validation
    /// rule applies to either.
    /// </summary>
    public PiggySettings PiggySettings { get; set; }
    /// <summary>
    /// ClientId, ClientSecret and GroupingMode are kept whatever IntegrationEnabled holds, so
    /// turning the flag off on this object leaves them in place.
    /// </summary>
    public WisteriaSettings WisteriaSettings { get; set; }
    /// <summary>
    /// IsConnected reflects only the stored value, and changing Username, Password, CustomerName,
    /// BranchNumber or RegisterID here does not reset it. The employee creation and clock-in types
    /// and SendFinancialInfoToPrinora are held as read.
    /// </summary>
    public PrinoraSettings PrinoraSettings { get; set; }
    /// <summary>
    /// Holds QrPaymentsEnabled, TransactionFee and PaymentDescription, and the Validator puts no
    /// rule on any of them, the fee included.
    /// </summary>
    public IDealSettings IDealSettings { get; set; }
    /// <summary>
    /// EmployeeVehicleDeviceResults is the stored instance, so editing its entries in place changes
    /// the stored settings as well. ApplicationId, Username and Password are plain copies.
    /// </summary>
    public ConneqtechSettings ConneqtechSettings { get; set; }
    /// <summary>
    /// Holds ClientId, ClientSecret, IsConnected and the token values as read. ExpiresIn is kept as
    /// the stored number; this model does not recompute it from the current time.
    /// </summary>
    public ApicbaseSettings ApicbaseSettings { get; set; }

    /// <summary>
    /// Only KPISettings has rules; the other groups pass validation whatever they hold.
    /// </summary>
    public class Validator : AbstractValidator<SettingsViewModel>
    {
        /// <summary>
        /// The KPI validator is created once here and reused on every Validate call.
        /// FluentValidation skips a child validator when the property is null, so a view model
        /// whose KPISettings has been set to null passes. Failures from the child carry property
        /// names prefixed with KPISettings, for example KPISettings.MetricBadge1.
        /// </summary>
        public Validator()
        {
            // Hands KPISettings to its own nested validator, so the KPI rules live on that type.
            RuleFor(x => x.KPISettings).SetValidator(new KPISettings.Validator());
        }
    }
}
