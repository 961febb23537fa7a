/*
 * Store-wide settings: culture and time zone, store mode, default vehicle and average speed per
 * vehicle type, map and street autocomplete providers, delivery area and delivery fee tax, license
 * and driver app limits, payment and gift card providers, and several switches and dates.
 * CurrentCultureInfo and CurrentTimeZoneInfo are get-only objects beside the string settings
 * SelectedCultureInfo and SelectedTimeZone. SetDefaultTimeZone and SetDefaultCultureInfo are
 * async.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading.Tasks;
using DalleRio.Application.Localization;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.GiftCards;
using TimeZoneConverter;

namespace DalleRio.Web.Domain.Settings;

public interface IStoreSettings : ISettingsBase
{
    string SelectedCultureInfo { get; set; }
    string SelectedTimeZone { get; set; }
    int SelectedStoreMode { get; set; }
    string SelectedHubSpotContactEmail { get; set; }
    string DefaultVehicle { get; set; }
    /// <summary>
    /// Average speeds are whole numbers, one per vehicle type.
    /// </summary>
    int AverageSpeedOfCar { get; set; }
    int AverageSpeedOfScooter { get; set; }
    int AverageSpeedOfBike { get; set; }
    int AverageSpeedOfElectricBike { get; set; }
    string SelectedStreetAutocompleteServiceProvider { get; set; }
    string SelectedMapServiceProvider { get; set; }
    DeliveryAreaTypes DeliveryAreaType { get; set; }
    DeliveryTaxModes SelectedDeliveryTaxModes { get; set; }
    decimal DeliveryFeeTaxPercentage { get; set; }
    string DeliveryFeeTaxName { get; set; }
    bool EnableExperimentalFeatures { get; set; }
    string NewOrderAlarmSound { get; set; }
    int AvailableLicenses { get; set; }
    int MaxDriverApps { get; set; }
    int LastEmployeeShiftNumber { get; set; }
    string LicenseType { get; set; }
    int PaymentProvider { get; set; }
    CultureInfo CurrentCultureInfo { get; }
    TimeZoneInfo CurrentTimeZoneInfo { get; }
    string DefaultSystemLanguage { get; set; }
    GiftCardProviders GiftCardProvider { get; set; }
    bool EnableReminderServicesTimeAdjustment { get; set; }
    int InactiveMinutes { get; set; }
    DateTime ServiceTimeScreenLastSeenDate { get; set; }
    bool LogCourierLocationUpdates { get; set; }
    Task SetDefaultTimeZone(string timeZoneId);
    Task SetDefaultCultureInfo(CultureInfo cultureInfo);
}
