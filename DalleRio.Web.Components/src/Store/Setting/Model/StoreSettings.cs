/*
 * Holds general store settings: culture and time zone, store mode, vehicle speeds, map and
 * address-autocomplete providers, licensing, payment and gift-card providers, language and alarm
 * sound. Most members are public auto-properties; the three delivery tax properties are private,
 * so code outside the class cannot read or set them.
 */
using DalleRio.Payments.Domain.Models;
namespace DalleRio.Web.Components.Store.Setting.Model;

using System.Globalization;

using Application.Localization;

using Domain.Enums;
using Domain.Enums.GiftCards;


public class StoreSettings
{
    public string SelectedCultureInfo { get; set; }
    public string SelectedTimeZone { get; set; }
    public int SelectedStoreMode { get; set; }
    public string SelectedHubSpotContactEmail { get; set; }
    /// <summary>
    /// A CultureInfo object kept beside the SelectedCultureInfo string; nothing in this class keeps
    /// the two in sync.
    /// </summary>
    public CultureInfo CurrentCultureInfo { get; set; }
    public string DefaultVehicle { get; set; }
    public int AverageSpeedOfCar { get; set; }
    public int AverageSpeedOfScooter { get; set; }
    public int AverageSpeedOfBike { get; set; }
    public int AverageSpeedOfElectricBike { get; set; }
    public string SelectedStreetAutocompleteServiceProvider { get; set; }
    public string SelectedMapServiceProvider { get; set; }
    private DeliveryTaxModes SelectedDeliveryTaxModes { get; set; }
    private decimal DeliveryFeeTaxPercentage { get; set; }
    private string DeliveryFeeTaxName { get; set; }
    public bool EnableExperimentalFeatures { get; set; }
    public string NewOrderAlarmSound { get; set; }
    public int AvailableLicenses { get; set; }
    public int MaxDriverApps { get; set; }
    public string LicenseType { get; set; }
    public PaymentProviders PaymentProvider { get; set; }
    public SupportedLanguages DefaultSystemLanguage { get; set; }
    public GiftCardProviders GiftCardProvider { get; set; }
    public bool EnableReminderServicesTimeAdjustment { get; set; }

    public int InactiveMinutes { get; set; }

    /// <summary>
    /// Explicitly defaults to false, the same as the bool default.
    /// </summary>
    public bool LogCourierLocationUpdates { get; set; } = false;
}
