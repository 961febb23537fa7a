/*
 * Copies the values edited in the settings view model, SettingsModel, onto StoreSettingsCollection
 * and OrganisationIdentitySettings, one property at a time and grouped by settings section. The
 * single method, MapViewModelToSetting, does all the work synchronously and returns an already
 * completed Task. Most properties are carried over unchanged. Four are handled differently: the
 * payment provider is cast to int, the default system language is stored as its string form, the
 * reset-ticket-number time is rebuilt from the component's own ResetTicketNumberTime field and
 * converted to UTC, and the experimental-features flag is skipped when
 * IsEnableExperimentalFeaturesSetDirectly is true. The method also writes back to
 * ResetTicketNumberTime, so after each call the component's time field and the stored value agree.
 */
namespace DalleRio.Web.Components.Store.Setting;

using System;
using System.Threading.Tasks;
using global::Blazored.Modal;
using global::Blazored.Toast.Services;
using global::Microsoft.AspNetCore.Components;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Domain.Enums;

public partial class SettingsBase : MudComponentBase
{
    /// <summary>
    /// Only properties named below reach the target objects, and any property of
    /// StoreSettingsCollection not listed keeps whatever value it already had. A setting added to
    /// the view model therefore needs its own line here, or edits to it are silently dropped. The
    /// statements do not depend on each other except for the ticket-number block: the type is
    /// copied first, then the time is computed from the type and written back to the component.
    /// Nothing here is awaited, so the work finishes before the returned Task exists.
    /// </summary>
    private Task MapViewModelToSetting()
    {
        // Button sizes are copied as the model holds them, with no range check, so zero or any
        // other value the model accepts is stored unchanged.
        StoreSettingsCollection.ButtonSizesSettings.SizeOfTheChoiceButtons = SettingsModel.ButtonSizesSettings.SizeOfTheChoiceButtons;
        StoreSettingsCollection.ButtonSizesSettings.SizeOfTheProductButtons = SettingsModel.ButtonSizesSettings.SizeOfTheProductButtons;
        // These are the store-level auto log-out values. The organisation-level pair with the same
        // names is copied separately further down into OrganisationIdentitySettings, and the two
        // pairs are never compared or reconciled here.
        StoreSettingsCollection.StoreIdentitySettings.AutoLogOutAfter = SettingsModel.StoreIdentitySettings.AutoLogOutAfter;
        StoreSettingsCollection.StoreIdentitySettings.ForceAutoLogOutAfter = SettingsModel.StoreIdentitySettings.ForceAutoLogOutAfter;
        StoreSettingsCollection.StoreIdentitySettings.KitchenStations = SettingsModel.StoreIdentitySettings.KitchenStations;
        // Each printer selection is copied as an id on its own. Nothing here checks that the
        // customer, kitchen, label and default ids differ, so the same printer may be chosen for
        // several roles.
        StoreSettingsCollection.StoreIdentitySettings.SelectedCustomerPrinterId = SettingsModel.StoreIdentitySettings.SelectedCustomerPrinterId;
        StoreSettingsCollection.StoreIdentitySettings.SelectedKitchenPrinterId = SettingsModel.StoreIdentitySettings.SelectedKitchenPrinterId;
        StoreSettingsCollection.StoreIdentitySettings.SelectedLabelReceiptPrinterId = SettingsModel.StoreIdentitySettings.SelectedLabelReceiptPrinterId;
        StoreSettingsCollection.StoreIdentitySettings.ShowChoicesOnTheLabels = SettingsModel.StoreIdentitySettings.ShowChoicesOnTheLabels;
        StoreSettingsCollection.StoreIdentitySettings.SelectedDefaultPrinterId = SettingsModel.StoreIdentitySettings.SelectedDefaultPrinterId;
        StoreSettingsCollection.StoreIdentitySettings.PrintGroupNamesInReceipts = SettingsModel.StoreIdentitySettings.PrintGroupNamesInReceipts;
        // The order timing values are copied independently. No check is made that a default time
        // lies near its average, or that any of them is positive, so any combination the model
        // holds is stored.
        StoreSettingsCollection.StoreOrderSettings.AverageDeliveryTime = SettingsModel.StoreOrderSettings.AverageDeliveryTime;
        StoreSettingsCollection.StoreOrderSettings.AverageTakeoutTime = SettingsModel.StoreOrderSettings.AverageTakeoutTime;
        StoreSettingsCollection.StoreOrderSettings.DefaultDeliveryTime = SettingsModel.StoreOrderSettings.DefaultDeliveryTime;
        StoreSettingsCollection.StoreOrderSettings.DefaultTakeoutTime = SettingsModel.StoreOrderSettings.DefaultTakeoutTime;
        StoreSettingsCollection.StoreOrderSettings.ResetProcessingTimes = SettingsModel.StoreOrderSettings.ResetProcessingTimes;
        // The delivery fee, free-delivery threshold and maximum change are copied as separate
        // values. No relation between the fee and the threshold is enforced here.
        StoreSettingsCollection.StoreOrderSettings.DefaultDeliveryFee = SettingsModel.StoreOrderSettings.DefaultDeliveryFee;
        StoreSettingsCollection.StoreOrderSettings.DeliveryPolicy = SettingsModel.StoreOrderSettings.DeliveryPolicy;
        StoreSettingsCollection.StoreOrderSettings.EnforcePayment = SettingsModel.StoreOrderSettings.EnforcePayment;
        StoreSettingsCollection.StoreOrderSettings.CustomerCashPayment = SettingsModel.StoreOrderSettings.CustomerCashPayment;
        StoreSettingsCollection.StoreOrderSettings.FreeDeliveryThreshold = SettingsModel.StoreOrderSettings.FreeDeliveryThreshold;
        StoreSettingsCollection.StoreOrderSettings.MaximumChange = SettingsModel.StoreOrderSettings.MaximumChange;
        StoreSettingsCollection.StoreOrderSettings.QuickComplete = SettingsModel.StoreOrderSettings.QuickComplete;
        StoreSettingsCollection.StoreOrderSettings.PhoneValidationType = SettingsModel.StoreOrderSettings.PhoneValidationType;
        StoreSettingsCollection.StoreOrderSettings.ShowPaymentScreen = SettingsModel.StoreOrderSettings.ShowPaymentScreen;
        StoreSettingsCollection.StoreOrderSettings.ASAP = SettingsModel.StoreOrderSettings.ASAP;
        StoreSettingsCollection.StoreOrderSettings.IsRemarksOnOrderListRows = SettingsModel.StoreOrderSettings.IsRemarksOnOrderListRows;
        StoreSettingsCollection.StoreOrderSettings.IsFinalizeTakeoutOrdersDirectly = SettingsModel.StoreOrderSettings.IsFinalizeTakeoutOrdersDirectly;
        StoreSettingsCollection.StoreOrderSettings.EnableMobileCardPayment = SettingsModel.StoreOrderSettings.EnableMobileCardPayment;
        StoreSettingsCollection.StoreOrderSettings.EnableMobileCardPaymentRequestOnNewOrder = SettingsModel.StoreOrderSettings.EnableMobileCardPaymentRequestOnNewOrder;
        // The two interval values are copied unchanged. Any conversion to the units their names
        // suggest is not done here, so the model must already hold them in those units.
        StoreSettingsCollection.StoreOrderSettings.OrderVisibilityAndPrintTimeInHours = SettingsModel.StoreOrderSettings.OrderVisibilityAndPrintTimeInHours;
        StoreSettingsCollection.StoreOrderSettings.DriverAppLocationUpdateIntervalInSeconds = SettingsModel.StoreOrderSettings.DriverAppLocationUpdateIntervalInSeconds;
        StoreSettingsCollection.StoreOrderSettings.ResetTicketNumberType = SettingsModel.StoreOrderSettings.ResetTicketNumberType;
        // Now is read once, so the calendar date used for a set hour and the fallback instant both
        // come from the same moment, even if the clock ticks over midnight while this line runs.
        var now = DateTime.Now;
        // For SetHour, the stored instant is today's local date at the component's
        // ResetTicketNumberTime hour and minute, with seconds forced to 0, converted to UTC. For
        // example, 03:30 local at a UTC+2 offset becomes 01:30 UTC on the same day, while 03:30 at
        // UTC+5 becomes 22:30 UTC on the previous day. For any other type, the current instant in
        // UTC is stored. ResetTicketNumberTime must have a value when the type is SetHour, or
        // reading Value throws InvalidOperationException.
        StoreSettingsCollection.StoreOrderSettings.ResetTicketNumberTime = SettingsModel.StoreOrderSettings.ResetTicketNumberType == ResetTicketNumberTypes.SetHour ? new DateTime(now.Year, now.Month, now.Day, ResetTicketNumberTime.Value.Hours, ResetTicketNumberTime.Value.Minutes, 0, DateTimeKind.Local).ToUniversalTime() : now.ToUniversalTime();
        // The stored UTC instant is turned back into local time of day and written to the
        // component's field, so the two stay in step. With SetHour this drops any seconds, so
        // 03:30:45 becomes 03:30:00. With any other type the field becomes the current local time
        // of day, replacing whatever the user had entered.
        ResetTicketNumberTime = StoreSettingsCollection.StoreOrderSettings.ResetTicketNumberTime.ToLocalTime().TimeOfDay;
        StoreSettingsCollection.StoreOrderSettings.EnableTimeline = SettingsModel.StoreOrderSettings.EnableTimeline;
        StoreSettingsCollection.StoreOrderSettings.EnableSmarterRoutePlanning = SettingsModel.StoreOrderSettings.EnableSmarterRoutePlanning;
        // The printer automation flags and styles are copied one by one.
        StoreSettingsCollection.StorePrinterAutomationSettings.AdvancedKitchenPrinterRouting = SettingsModel.StorePrinterAutomationSettings.AdvancedKitchenPrinterRouting;
        StoreSettingsCollection.StorePrinterAutomationSettings.CustomerReceiptForManuallyCreatedOrders = SettingsModel.StorePrinterAutomationSettings.CustomerReceiptForManuallyCreatedOrders;
        StoreSettingsCollection.StorePrinterAutomationSettings.CustomerReceiptForOnlineOrders = SettingsModel.StorePrinterAutomationSettings.CustomerReceiptForOnlineOrders;
        StoreSettingsCollection.StorePrinterAutomationSettings.CustomerReceiptCopies = SettingsModel.StorePrinterAutomationSettings.CustomerReceiptCopies;
        StoreSettingsCollection.StorePrinterAutomationSettings.ExtraTextOnCustomerReceipts = SettingsModel.StorePrinterAutomationSettings.ExtraTextOnCustomerReceipts;
        StoreSettingsCollection.StorePrinterAutomationSettings.KitchenReceiptCopies = SettingsModel.StorePrinterAutomationSettings.KitchenReceiptCopies;
        StoreSettingsCollection.StorePrinterAutomationSettings.KitchenReceiptForManuallyCreatedOrders = SettingsModel.StorePrinterAutomationSettings.KitchenReceiptForManuallyCreatedOrders;
        StoreSettingsCollection.StorePrinterAutomationSettings.KitchenReceiptForOnlineOrders = SettingsModel.StorePrinterAutomationSettings.KitchenReceiptForOnlineOrders;
        StoreSettingsCollection.StorePrinterAutomationSettings.PrintEndOfShiftReceipt = SettingsModel.StorePrinterAutomationSettings.PrintEndOfShiftReceipt;
        StoreSettingsCollection.StorePrinterAutomationSettings.PrintWithdrawReceipt = SettingsModel.StorePrinterAutomationSettings.PrintWithdrawReceipt;
        StoreSettingsCollection.StorePrinterAutomationSettings.PrintLabelsUponOrderCreation = SettingsModel.StorePrinterAutomationSettings.PrintLabelsUponOrderCreation;
        StoreSettingsCollection.StorePrinterAutomationSettings.PrintBarcodeOnReceipt = SettingsModel.StorePrinterAutomationSettings.PrintBarcodeOnReceipt;
        StoreSettingsCollection.StorePrinterAutomationSettings.KitchenReceiptNameStyle = SettingsModel.StorePrinterAutomationSettings.KitchenReceiptNameStyle;
        StoreSettingsCollection.StorePrinterAutomationSettings.GroupChoicesOnReceipt = SettingsModel.StorePrinterAutomationSettings.GroupChoicesOnReceipt;
        StoreSettingsCollection.StorePrinterAutomationSettings.CombineKitchenReceipts = SettingsModel.StorePrinterAutomationSettings.CombineKitchenReceipts;
        StoreSettingsCollection.StorePrinterAutomationSettings.KitchenReceiptStyle = SettingsModel.StorePrinterAutomationSettings.KitchenReceiptStyle;
        StoreSettingsCollection.StorePrinterAutomationSettings.PrintCustomerReceiptWhenCourierAssigned = SettingsModel.StorePrinterAutomationSettings.PrintCustomerReceiptWhenCourierAssigned;
        StoreSettingsCollection.StorePrinterAutomationSettings.ShowKitchenReadyTimeOnCustomerReceipt = SettingsModel.StorePrinterAutomationSettings.ShowKitchenReadyTimeOnCustomerReceipt;
        // The licence values are copied straight from the view model. The values the model holds
        // are the ones stored, and no cross-check against other settings happens here.
        StoreSettingsCollection.StoreSettings.AvailableLicenses = SettingsModel.StoreSettings.AvailableLicenses;
        StoreSettingsCollection.StoreSettings.MaxDriverApps = SettingsModel.StoreSettings.MaxDriverApps;
        StoreSettingsCollection.StoreSettings.LicenseType = SettingsModel.StoreSettings.LicenseType;
        // The stored setting keeps the provider as an int, so the model's value is explicitly
        // cast. For an enum this stores its underlying number, so renumbering the members would
        // change what older stored values mean.
        StoreSettingsCollection.StoreSettings.PaymentProvider = (int)SettingsModel.StoreSettings.PaymentProvider;
        StoreSettingsCollection.StoreSettings.DefaultVehicle = SettingsModel.StoreSettings.DefaultVehicle;
        // The average speeds for each vehicle type are copied unchanged. No check is made that
        // they are positive, so a zero speed is stored as given.
        StoreSettingsCollection.StoreSettings.AverageSpeedOfCar = SettingsModel.StoreSettings.AverageSpeedOfCar;
        StoreSettingsCollection.StoreSettings.AverageSpeedOfScooter = SettingsModel.StoreSettings.AverageSpeedOfScooter;
        StoreSettingsCollection.StoreSettings.AverageSpeedOfBike = SettingsModel.StoreSettings.AverageSpeedOfBike;
        StoreSettingsCollection.StoreSettings.AverageSpeedOfElectricBike = SettingsModel.StoreSettings.AverageSpeedOfElectricBike;
        StoreSettingsCollection.StoreSettings.NewOrderAlarmSound = SettingsModel.StoreSettings.NewOrderAlarmSound;
        StoreSettingsCollection.StoreSettings.SelectedCultureInfo = SettingsModel.StoreSettings.SelectedCultureInfo;
        StoreSettingsCollection.StoreSettings.SelectedMapServiceProvider = SettingsModel.StoreSettings.SelectedMapServiceProvider;
        StoreSettingsCollection.StoreSettings.SelectedStoreMode = SettingsModel.StoreSettings.SelectedStoreMode;
        StoreSettingsCollection.StoreSettings.SelectedStreetAutocompleteServiceProvider = SettingsModel.StoreSettings.SelectedStreetAutocompleteServiceProvider;
        StoreSettingsCollection.StoreSettings.SelectedTimeZone = SettingsModel.StoreSettings.SelectedTimeZone;
        // The stored setting holds the language as text, so the model value is converted with
        // ToString. For an enum this gives the member name, and renaming that member changes the
        // stored text.
        StoreSettingsCollection.StoreSettings.DefaultSystemLanguage = SettingsModel.StoreSettings.DefaultSystemLanguage.ToString();
        StoreSettingsCollection.StoreSettings.GiftCardProvider = SettingsModel.StoreSettings.GiftCardProvider;
        StoreSettingsCollection.StoreSettings.EnableReminderServicesTimeAdjustment = SettingsModel.StoreSettings.EnableReminderServicesTimeAdjustment;
        StoreSettingsCollection.StoreSettings.InactiveMinutes = SettingsModel.StoreSettings.InactiveMinutes;
        StoreSettingsCollection.StoreSettings.LogCourierLocationUpdates = SettingsModel.StoreSettings.LogCourierLocationUpdates;
        // When the flag has been set directly on StoreSettingsCollection elsewhere in the
        // component, the model's value is not allowed to overwrite it. Only when
        // IsEnableExperimentalFeaturesSetDirectly is false does the view model decide this
        // setting.
        if (!IsEnableExperimentalFeaturesSetDirectly)
        {
            StoreSettingsCollection.StoreSettings.EnableExperimentalFeatures = SettingsModel.StoreSettings.EnableExperimentalFeatures;
        }
        // The VoIP user, auth user, password and server URI are copied exactly as the model holds
        // them, with no encoding or validation applied at this point.
        StoreSettingsCollection.VoIPSettings.AuthUser = SettingsModel.VoIPSettings.AuthUser;
        StoreSettingsCollection.VoIPSettings.Password = SettingsModel.VoIPSettings.Password;
        StoreSettingsCollection.VoIPSettings.ServerUri = SettingsModel.VoIPSettings.ServerUri;
        StoreSettingsCollection.VoIPSettings.User = SettingsModel.VoIPSettings.User;
        // Only the single clock-in/clock-out flag is carried over from its section.
        StoreSettingsCollection.ClockInClockOutSettings.AllowClockInClockOut = SettingsModel.ClockInClockOutSettings.AllowClockInClockOut;
        // Both discount limits are copied unchanged. No bound such as 0 to 100 for the percentage
        // is applied here.
        StoreSettingsCollection.DiscountSettings.MaxAmount = SettingsModel.DiscountSettings.MaxAmount;
        StoreSettingsCollection.DiscountSettings.MaxPercentage = SettingsModel.DiscountSettings.MaxPercentage;
        // The key, secret, state, ids and PIN/PUK codes are all copied as the model holds them. An
        // empty value in the model replaces any value already stored.
        StoreSettingsCollection.IntegrationSettings.FiskalyAPIKey = SettingsModel.IntegrationSettings.FiskalyAPIKey;
        StoreSettingsCollection.IntegrationSettings.FiskalyAPISecret = SettingsModel.IntegrationSettings.FiskalyAPISecret;
        StoreSettingsCollection.IntegrationSettings.TSSState = SettingsModel.IntegrationSettings.TSSState;
        StoreSettingsCollection.IntegrationSettings.TSSId = SettingsModel.IntegrationSettings.TSSId;
        StoreSettingsCollection.IntegrationSettings.TSSPINCode = SettingsModel.IntegrationSettings.TSSPINCode;
        StoreSettingsCollection.IntegrationSettings.TSSPUKCode = SettingsModel.IntegrationSettings.TSSPUKCode;
        StoreSettingsCollection.IntegrationSettings.TSSClientId = SettingsModel.IntegrationSettings.TSSClientId;
        StoreSettingsCollection.ThirdPartyIntegrationsSettings.CmcomLink = SettingsModel.ThirdPartyIntegrationsSettings.CmcomLink;
        StoreSettingsCollection.ThirdPartyIntegrationsSettings.CmcomOrderCreate = SettingsModel.ThirdPartyIntegrationsSettings.CmcomOrderCreate;
        StoreSettingsCollection.ThirdPartyIntegrationsSettings.CmcomStatusSetToCancelled = SettingsModel.ThirdPartyIntegrationsSettings.CmcomStatusSetToCancelled;
        StoreSettingsCollection.ThirdPartyIntegrationsSettings.CmcomStatusSetToComplete = SettingsModel.ThirdPartyIntegrationsSettings.CmcomStatusSetToComplete;
        StoreSettingsCollection.ThirdPartyIntegrationsSettings.CmcomStatusSetToKitchen = SettingsModel.ThirdPartyIntegrationsSettings.CmcomStatusSetToKitchen;
        StoreSettingsCollection.ThirdPartyIntegrationsSettings.CmcomStatusSetToKitchenReady = SettingsModel.ThirdPartyIntegrationsSettings.CmcomStatusSetToKitchenReady;
        StoreSettingsCollection.ThirdPartyIntegrationsSettings.CmcomStatusSetToUnderway = SettingsModel.ThirdPartyIntegrationsSettings.CmcomStatusSetToUnderway;
        StoreSettingsCollection.ThirdPartyIntegrationsSettings.IsCmcomIntegrationActive = SettingsModel.ThirdPartyIntegrationsSettings.IsCmcomIntegrationActive;
        // The day-closure options are copied field by field. ZReportPrinter is stored whether or
        // not PrintZReport is set.
        StoreSettingsCollection.DayClosureSettings.ClockingOutEmployees = SettingsModel.DayClosureSettings.ClockingOutEmployees;
        StoreSettingsCollection.DayClosureSettings.DailyCashStartAmount = SettingsModel.DayClosureSettings.DailyCashStartAmount;
        StoreSettingsCollection.DayClosureSettings.EmailReportageEmailAddresses = SettingsModel.DayClosureSettings.EmailReportageEmailAddresses;
        StoreSettingsCollection.DayClosureSettings.OrderCompletion = SettingsModel.DayClosureSettings.OrderCompletion;
        StoreSettingsCollection.DayClosureSettings.UseCashStatement = SettingsModel.DayClosureSettings.UseCashStatement;
        StoreSettingsCollection.DayClosureSettings.PrintZReport = SettingsModel.DayClosureSettings.PrintZReport;
        StoreSettingsCollection.DayClosureSettings.ZReportPrinter = SettingsModel.DayClosureSettings.ZReportPrinter;
        StoreSettingsCollection.DayClosureSettings.DayClosureConfigured = SettingsModel.DayClosureSettings.DayClosureConfigured;
        // The assignment mode is stored even when vehicle management is disabled, so it stays in
        // effect if the feature is later switched on.
        StoreSettingsCollection.VehicleManagementSettings.IsVehicleManagementEnable = SettingsModel.VehicleManagementSettings.IsVehicleManagementEnable;
        StoreSettingsCollection.VehicleManagementSettings.DefaultAssigmentMode = SettingsModel.VehicleManagementSettings.DefaultAssigmentMode;
        // The SMS sender, provider, key and rules are stored whether or not IsSmsEnable is true.
        StoreSettingsCollection.SmsManagementSettings.IsSmsEnable = SettingsModel.SmsManagementSettings.IsSmsEnable;
        StoreSettingsCollection.SmsManagementSettings.SmsSenderName = SettingsModel.SmsManagementSettings.SmsSenderName;
        StoreSettingsCollection.SmsManagementSettings.SmsProviderName = SettingsModel.SmsManagementSettings.SmsProviderName;
        StoreSettingsCollection.SmsManagementSettings.SmsApiKey = SettingsModel.SmsManagementSettings.SmsApiKey;
        StoreSettingsCollection.SmsManagementSettings.SmsRules = SettingsModel.SmsManagementSettings.SmsRules;
        // These two values go to OrganisationIdentitySettings, a separate object outside
        // StoreSettingsCollection. This is the only place in the method where the
        // organisation-level log-out times are set.
        OrganisationIdentitySettings.AutoLogOutAfter = SettingsModel.OrganisationIdentitySettings.AutoLogOutAfter;
        OrganisationIdentitySettings.ForceAutoLogOutAfter = SettingsModel.OrganisationIdentitySettings.ForceAutoLogOutAfter;
        // The KPI threshold limits are copied one by one. No ordering is enforced between a start
        // limit and its end limit, or between the danger, warning and success bands, so
        // overlapping or reversed ranges are stored as given.
        StoreSettingsCollection.KPISettings.KPIIsEnabled = SettingsModel.KPISettings.KPIIsEnabled;
        StoreSettingsCollection.KPISettings.ForeSightTimeBlockSizeInMinutes = SettingsModel.KPISettings.ForeSightTimeBlockSizeInMinutes;
        StoreSettingsCollection.KPISettings.AverageNumberOfOrdersPerCourierPerTimeBlock = SettingsModel.KPISettings.AverageNumberOfOrdersPerCourierPerTimeBlock;
        StoreSettingsCollection.KPISettings.AverageRevenuePerKitchenEmployeePerTimeBlock = SettingsModel.KPISettings.AverageRevenuePerKitchenEmployeePerTimeBlock;
        StoreSettingsCollection.KPISettings.KitchenWorkloadThresholdValueDangerBelow = SettingsModel.KPISettings.KitchenWorkloadThresholdValueDangerBelow;
        StoreSettingsCollection.KPISettings.KitchenWorkloadThresholdValueDangerAbove = SettingsModel.KPISettings.KitchenWorkloadThresholdValueDangerAbove;
        StoreSettingsCollection.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit = SettingsModel.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit;
        StoreSettingsCollection.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit = SettingsModel.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit;
        StoreSettingsCollection.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentStartLimit = SettingsModel.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentStartLimit;
        StoreSettingsCollection.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentEndLimit = SettingsModel.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentEndLimit;
        StoreSettingsCollection.KPISettings.KitchenWorkloadThresholdValueSuccessStartLimit = SettingsModel.KPISettings.KitchenWorkloadThresholdValueSuccessStartLimit;
        StoreSettingsCollection.KPISettings.KitchenWorkloadThresholdValueSuccessEndLimit = SettingsModel.KPISettings.KitchenWorkloadThresholdValueSuccessEndLimit;
        StoreSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueDangerBelow = SettingsModel.KPISettings.DeliveryWorkloadThresholdValueDangerBelow;
        StoreSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueDangerAbove = SettingsModel.KPISettings.DeliveryWorkloadThresholdValueDangerAbove;
        StoreSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit = SettingsModel.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit;
        StoreSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit = SettingsModel.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit;
        StoreSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit = SettingsModel.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit;
        StoreSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit = SettingsModel.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit;
        StoreSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueSuccessStartLimit = SettingsModel.KPISettings.DeliveryWorkloadThresholdValueSuccessStartLimit;
        StoreSettingsCollection.KPISettings.DeliveryWorkloadThresholdValueSuccessEndLimit = SettingsModel.KPISettings.DeliveryWorkloadThresholdValueSuccessEndLimit;
        // The four metric badge choices are copied independently. The same metric may be chosen
        // for more than one badge.
        StoreSettingsCollection.KPISettings.MetricBadge1 = SettingsModel.KPISettings.MetricBadge1;
        StoreSettingsCollection.KPISettings.MetricBadge2 = SettingsModel.KPISettings.MetricBadge2;
        StoreSettingsCollection.KPISettings.MetricBadge3 = SettingsModel.KPISettings.MetricBadge3;
        StoreSettingsCollection.KPISettings.MetricBadge4 = SettingsModel.KPISettings.MetricBadge4;
        // Only the custom-selection flag is copied from the audience-targeting section.
        StoreSettingsCollection.AudienceTargetingSettings.CustomSelectionActive = SettingsModel.AudienceTargetingSettings.CustomSelectionActive;
        // The kitchen screen options are copied, including the sequences and the sync setting. The
        // sequences are stored even when ActiveSequentialKitchen is false.
        StoreSettingsCollection.KitchenScreenSettings.MarkProductsAsComplete = SettingsModel.KitchenScreenSettings.MarkProductsAsComplete;
        StoreSettingsCollection.KitchenScreenSettings.PrintCustomerReceipt = SettingsModel.KitchenScreenSettings.PrintCustomerReceipt;
        StoreSettingsCollection.KitchenScreenSettings.TimeTheKitchenOrders = SettingsModel.KitchenScreenSettings.TimeTheKitchenOrders;
        StoreSettingsCollection.KitchenScreenSettings.ActiveSequentialKitchen = SettingsModel.KitchenScreenSettings.ActiveSequentialKitchen;
        StoreSettingsCollection.KitchenScreenSettings.KitchenScreenSequences = SettingsModel.KitchenScreenSettings.KitchenScreenSequences;
        StoreSettingsCollection.KitchenScreenSettings.KitchenSync = SettingsModel.KitchenScreenSettings.KitchenSync;
        // The customer screen display values are stored whether or not UseCustomerScreen is true.
        // Fonts, colours and background choices are copied as the model holds them.
        StoreSettingsCollection.CustomerScreenDisplaySettings.UseCustomerScreen = SettingsModel.CustomerScreenDisplaySettings.UseCustomerScreen;
        StoreSettingsCollection.CustomerScreenDisplaySettings.HeaderFontFamily = SettingsModel.CustomerScreenDisplaySettings.HeaderFontFamily;
        StoreSettingsCollection.CustomerScreenDisplaySettings.HeaderFontSize = SettingsModel.CustomerScreenDisplaySettings.HeaderFontSize;
        StoreSettingsCollection.CustomerScreenDisplaySettings.HeaderFontColor = SettingsModel.CustomerScreenDisplaySettings.HeaderFontColor;
        StoreSettingsCollection.CustomerScreenDisplaySettings.ProductTextFontFamily = SettingsModel.CustomerScreenDisplaySettings.ProductTextFontFamily;
        StoreSettingsCollection.CustomerScreenDisplaySettings.ProductTextFontSize = SettingsModel.CustomerScreenDisplaySettings.ProductTextFontSize;
        StoreSettingsCollection.CustomerScreenDisplaySettings.ProductTextFontColor = SettingsModel.CustomerScreenDisplaySettings.ProductTextFontColor;
        // The background style, colour, video URL, images, transition method and interval are all
        // copied together. The values not used by the selected style are still stored.
        StoreSettingsCollection.CustomerScreenDisplaySettings.BackgroundStyle = SettingsModel.CustomerScreenDisplaySettings.BackgroundStyle;
        StoreSettingsCollection.CustomerScreenDisplaySettings.BackgroundColor = SettingsModel.CustomerScreenDisplaySettings.BackgroundColor;
        StoreSettingsCollection.CustomerScreenDisplaySettings.BackgroundVideoUrl = SettingsModel.CustomerScreenDisplaySettings.BackgroundVideoUrl;
        StoreSettingsCollection.CustomerScreenDisplaySettings.BackgroundImages = SettingsModel.CustomerScreenDisplaySettings.BackgroundImages;
        StoreSettingsCollection.CustomerScreenDisplaySettings.BackgroundTransitionMetod = SettingsModel.CustomerScreenDisplaySettings.BackgroundTransitionMetod;
        StoreSettingsCollection.CustomerScreenDisplaySettings.BackgroundTransitionInterval = SettingsModel.CustomerScreenDisplaySettings.BackgroundTransitionInterval;
        // The waiting-screen settings are copied in two mirrored groups, one for the preparation
        // list and one for the done list. The two minute limits are stored without range checks.
        StoreSettingsCollection.CustomerWaitingScreenSettings.BackgroundImage = SettingsModel.CustomerWaitingScreenSettings.BackgroundImage;
        StoreSettingsCollection.CustomerWaitingScreenSettings.HideCompletedOrdersAfterXMinutes = SettingsModel.CustomerWaitingScreenSettings.HideCompletedOrdersAfterXMinutes;
        StoreSettingsCollection.CustomerWaitingScreenSettings.ShowOrdersInPreperationListWithinXMinutesFromNow = SettingsModel.CustomerWaitingScreenSettings.ShowOrdersInPreperationListWithinXMinutesFromNow;
        StoreSettingsCollection.CustomerWaitingScreenSettings.TitlePreperation = SettingsModel.CustomerWaitingScreenSettings.TitlePreperation;
        StoreSettingsCollection.CustomerWaitingScreenSettings.TypefaceOfLayoutOfPreperation = SettingsModel.CustomerWaitingScreenSettings.TypefaceOfLayoutOfPreperation;
        StoreSettingsCollection.CustomerWaitingScreenSettings.FontSizeOfLayoutOfPreperation = SettingsModel.CustomerWaitingScreenSettings.FontSizeOfLayoutOfPreperation;
        StoreSettingsCollection.CustomerWaitingScreenSettings.TextColorOfLayoutOfPreperation = SettingsModel.CustomerWaitingScreenSettings.TextColorOfLayoutOfPreperation;
        StoreSettingsCollection.CustomerWaitingScreenSettings.BackgroundColorOfLayoutOfPreperation = SettingsModel.CustomerWaitingScreenSettings.BackgroundColorOfLayoutOfPreperation;
        StoreSettingsCollection.CustomerWaitingScreenSettings.TitleDone = SettingsModel.CustomerWaitingScreenSettings.TitleDone;
        StoreSettingsCollection.CustomerWaitingScreenSettings.TypefaceOfLayoutOfDone = SettingsModel.CustomerWaitingScreenSettings.TypefaceOfLayoutOfDone;
        StoreSettingsCollection.CustomerWaitingScreenSettings.FontSizeOfLayoutOfDone = SettingsModel.CustomerWaitingScreenSettings.FontSizeOfLayoutOfDone;
        StoreSettingsCollection.CustomerWaitingScreenSettings.TextColorOfLayoutOfDone = SettingsModel.CustomerWaitingScreenSettings.TextColorOfLayoutOfDone;
        StoreSettingsCollection.CustomerWaitingScreenSettings.BackgroundColorOfLayoutOfDone = SettingsModel.CustomerWaitingScreenSettings.BackgroundColorOfLayoutOfDone;
        // The payment account id, password and keys are copied as the model holds them.
        StoreSettingsCollection.MultiSafePaySettings.AccountId = SettingsModel.MultiSafePaySettings.AccountId;
        StoreSettingsCollection.MultiSafePaySettings.AccountPassword = SettingsModel.MultiSafePaySettings.AccountPassword;
        StoreSettingsCollection.MultiSafePaySettings.AccountApiKey = SettingsModel.MultiSafePaySettings.AccountApiKey;
        StoreSettingsCollection.MultiSafePaySettings.SiteApiKey = SettingsModel.MultiSafePaySettings.SiteApiKey;
        // The key and the tablet option for this section are copied together.
        StoreSettingsCollection.PiggySettings.ApiKey = SettingsModel.PiggySettings.ApiKey;
        StoreSettingsCollection.PiggySettings.PlaceATabletOnTheCounter = SettingsModel.PiggySettings.PlaceATabletOnTheCounter;
        // The credentials and the employee/vehicle/device results are copied from the model.
        StoreSettingsCollection.ConneqtechSettings.ApplicationId = SettingsModel.ConneqtechSettings.ApplicationId;
        StoreSettingsCollection.ConneqtechSettings.Username = SettingsModel.ConneqtechSettings.Username;
        StoreSettingsCollection.ConneqtechSettings.Password = SettingsModel.ConneqtechSettings.Password;
        StoreSettingsCollection.ConneqtechSettings.EmployeeVehicleDeviceResults = SettingsModel.ConneqtechSettings.EmployeeVehicleDeviceResults;
        // The client id, client secret and grouping mode are stored even when IntegrationEnabled
        // is false.
        StoreSettingsCollection.WisteriaSettings.IntegrationEnabled = SettingsModel.WisteriaSettings.IntegrationEnabled;
        StoreSettingsCollection.WisteriaSettings.ClientId = SettingsModel.WisteriaSettings.ClientId;
        StoreSettingsCollection.WisteriaSettings.ClientSecret = SettingsModel.WisteriaSettings.ClientSecret;
        StoreSettingsCollection.WisteriaSettings.GroupingMode = SettingsModel.WisteriaSettings.GroupingMode;
        // All fields of this section are copied, including IsConnected. The connection flag
        // therefore comes from the view model rather than being worked out here.
        StoreSettingsCollection.PrinoraSettings.CustomerName = SettingsModel.PrinoraSettings.CustomerName;
        StoreSettingsCollection.PrinoraSettings.Username = SettingsModel.PrinoraSettings.Username;
        StoreSettingsCollection.PrinoraSettings.Password = SettingsModel.PrinoraSettings.Password;
        StoreSettingsCollection.PrinoraSettings.BranchNumber = SettingsModel.PrinoraSettings.BranchNumber;
        StoreSettingsCollection.PrinoraSettings.RegisterID = SettingsModel.PrinoraSettings.RegisterID;
        StoreSettingsCollection.PrinoraSettings.EmployeeCreationType = SettingsModel.PrinoraSettings.EmployeeCreationType;
        StoreSettingsCollection.PrinoraSettings.EmployeeClockInAndOutType = SettingsModel.PrinoraSettings.EmployeeClockInAndOutType;
        StoreSettingsCollection.PrinoraSettings.SendFinancialInfoToPrinora = SettingsModel.PrinoraSettings.SendFinancialInfoToPrinora;
        StoreSettingsCollection.PrinoraSettings.IsConnected = SettingsModel.PrinoraSettings.IsConnected;
        // The QR payment flag, transaction fee and description are copied unchanged. The fee is
        // not checked for sign or range.
        StoreSettingsCollection.IDealSettings.QrPaymentsEnabled = SettingsModel.IDealSettings.QrPaymentsEnabled;
        StoreSettingsCollection.IDealSettings.TransactionFee = SettingsModel.IDealSettings.TransactionFee;
        StoreSettingsCollection.IDealSettings.PaymentDescription = SettingsModel.IDealSettings.PaymentDescription;
        // The access token, refresh token, token type and expiry are overwritten with whatever the
        // view model holds, along with IsConnected. A model that has not reloaded fresh tokens
        // would replace newer stored ones.
        StoreSettingsCollection.ApicbaseSettings.ClientId = SettingsModel.ApicbaseSettings.ClientId;
        StoreSettingsCollection.ApicbaseSettings.ClientSecret = SettingsModel.ApicbaseSettings.ClientSecret;
        StoreSettingsCollection.ApicbaseSettings.IsConnected = SettingsModel.ApicbaseSettings.IsConnected;
        StoreSettingsCollection.ApicbaseSettings.AccessToken = SettingsModel.ApicbaseSettings.AccessToken;
        StoreSettingsCollection.ApicbaseSettings.RefreshToken = SettingsModel.ApicbaseSettings.RefreshToken;
        StoreSettingsCollection.ApicbaseSettings.TokenType = SettingsModel.ApicbaseSettings.TokenType;
        StoreSettingsCollection.ApicbaseSettings.ExpiresIn = SettingsModel.ApicbaseSettings.ExpiresIn;
        return Task.CompletedTask;
    }
}
