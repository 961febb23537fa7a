using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading.Tasks;
using DalleRio.Application.Localization;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.GiftCards;
using TimeZoneConverter;

namespace DalleRio.Web.Domain.Settings;

/// <summary>
/// General store settings: language, time zone, delivery speeds, address and map providers,
/// delivery tax, licences and other store-wide values.
/// </summary>
[Binding(typeof(IStoreSettings))]
public class StoreSettings : SettingsBase, IStoreSettings
{
    public override string Prefix => "store";

    public StoreSettings(ISettingsManager settingsManager) : base(settingsManager)
    {

    }

    /// <summary>
    /// CultureInfo currently selected for the store, the language for this store.
    /// </summary>
    public string SelectedCultureInfo
    {
        // The default is the culture of the thread reading the value, so an unset store can give
        // different answers on different machines.
        get => this.GetStoreSetting(CultureInfo.CurrentCulture.ToString());
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// TimeZoneInfo currently selected for the store, the timezone for this store.
    /// </summary>
    public string SelectedTimeZone
    {
        // Empty means no zone has been chosen yet. CurrentTimeZoneInfo then falls back to
        // Europe/Amsterdam.
        get => this.GetStoreSetting(string.Empty); //Empty display a empty timezone popup element
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Current selected POS Mode
    /// </summary>
    public int SelectedStoreMode
    {
        get => this.GetStoreSetting(0);
        set => this.SetStoreSetting(value);
    }
    
    /// <summary>
    /// Default email address of the store.
    /// </summary>
    public string SelectedHubSpotContactEmail
    {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// Default vehicle for new couriers
    /// </summary>
    public string DefaultVehicle
    {
        // The vehicle is stored as the enum name, not the number, so renaming a VehicleTypes
        // member breaks values already stored.
        get => this.GetStoreSetting(VehicleTypes.Car.ToString());
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// The same unit is used for every vehicle. The defaults rank car 40, scooter 25, electric bike
    /// 20, bike 15.
    /// </summary>
    public int AverageSpeedOfCar
    {
        get => this.GetStoreSetting(40);
        set => this.SetStoreSetting(value);
    }

    public int AverageSpeedOfScooter
    {
        get => this.GetStoreSetting(25);
        set => this.SetStoreSetting(value);
    }

    public int AverageSpeedOfBike
    {
        get => this.GetStoreSetting(15);
        set => this.SetStoreSetting(value);
    }

    public int AverageSpeedOfElectricBike
    {
        get => this.GetStoreSetting(20);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// Default StreetAutocompleteServiceProvider which is Pro6pp
    /// </summary>
    public string SelectedStreetAutocompleteServiceProvider
    {
        // The provider is stored by enum name. Renaming the enum member orphans stored values.
        get => this.GetStoreSetting(StreetAutocompleteServiceProviders.Pro6pp.ToString());
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// Default MapProvider which is GraphHopper
    /// </summary>
    public string SelectedMapServiceProvider
    {
        // The provider is stored by enum name, like the street autocomplete provider.
        get => this.GetStoreSetting(MapServiceProviders.GraphHopper.ToString());
        set => this.SetStoreSetting(value);
    }
    
    public DeliveryAreaTypes DeliveryAreaType
    {
        get => this.GetStoreSetting(DeliveryAreaTypes.Zipcodes);
        set => this.SetStoreSetting(value);
    }

    public DeliveryTaxModes SelectedDeliveryTaxModes
    {
        get => this.GetStoreSetting(DeliveryTaxModes.Ratio);
        set => this.SetStoreSetting(value);
    }
    
   
    /// <summary>
    /// Defaults to 0. Whether this is a fraction or a whole percent depends on the code that reads
    /// it.
    /// </summary>
    public decimal DeliveryFeeTaxPercentage
    {
        get => this.GetStoreSetting(0m);
        set => this.SetStoreSetting(value);
    }
    
    public string DeliveryFeeTaxName
    {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }

    public bool EnableExperimentalFeatures
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }

    public string NewOrderAlarmSound
    {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// Available DalleRio licenses for the store
    /// </summary>
    public int AvailableLicenses
    {
        // Defaults to one licence for a store with no stored value.
        get => this.GetStoreSetting(1);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// The number of maximum driver apps which can me logged in 
    /// </summary>
    public int MaxDriverApps
    {
        get => this.GetStoreSetting(1);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// Register what employee shift number is assigned to the last shift
    /// </summary>
    public int LastEmployeeShiftNumber
    {
        // Starts at 1. Whoever hands out the next shift number has to store the new value back
        // here.
        get => this.GetStoreSetting(1);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// License type where you can select between DalleRio/Zenput.
    /// </summary>
    public string LicenseType
    {
        get => this.GetStoreSetting(string.Empty);
        set => this.SetStoreSetting(value);
    }
    /// <summary>
    /// PaymentProvider that the restaurant uses to settle with the customer.
    /// </summary>
    public int PaymentProvider
    {
        // Stored as a raw int. 0 is the default.
        get => this.GetStoreSetting(0);
        set => this.SetStoreSetting(value);
    }

    // caching
    private string _cachedCultureInfoName;
    /// <summary>
    /// Caches the CultureInfo together with the name it was built from, so the lookup only runs
    /// again when the stored name changes.
    /// </summary>
    private CultureInfo _cachedCultureInfo;

    /// <summary>
    /// Selected CultureInfo, language for the store.
    /// </summary>
    public CultureInfo CurrentCultureInfo
    {
        get
        {
            // Compares against the raw stored name. An empty name still caches, with the nl-NL
            // fallback.
            if (this._cachedCultureInfoName == this.SelectedCultureInfo)
            {
                return this._cachedCultureInfo;
            }

            //update cache. this method will fallback to Dutch language if nothing is selected.
            this._cachedCultureInfoName = this.SelectedCultureInfo;
            // An empty or null name falls back to nl-NL. An unknown culture name makes
            // GetCultureInfo throw CultureNotFoundException, and the cache name has already been
            // updated by then.
            this._cachedCultureInfo = CultureInfo.GetCultureInfo(SelectedCultureInfo.NullOrEmptyAs("nl-NL"));

            return this._cachedCultureInfo;
        }
    }

    /// <summary>
    /// Selected TimeZoneInfo, timezone for the store.
    /// </summary>
    public TimeZoneInfo CurrentTimeZoneInfo
    {
        get
        {
            // Not cached: every read resolves the zone again. TZConvert accepts both IANA and
            // Windows ids. An unknown id throws.
            return TZConvert.GetTimeZoneInfo(SelectedTimeZone.NullOrEmptyAs("Europe/Amsterdam"));
        }
    }

    /// <summary>
    /// Set default TimeZoneInfo in the store. 
    /// </summary>
    public async Task SetDefaultTimeZone(string timeZoneId)
    {
        // Saves only when the id differs, which avoids a write per call.
        if (SelectedTimeZone != timeZoneId)
        {
            this.SelectedTimeZone = timeZoneId;
            await this.SaveAsync();
        }
    }

    /// <summary>
    /// Set the default CultureInfo, language for the store. 
    /// </summary>
    public async Task SetDefaultCultureInfo(CultureInfo cultureInfo)
    {
        // A null culture is ignored. Otherwise the value is saved even when it is unchanged.
        if (cultureInfo.IsNotNull())
        {
            this.SelectedCultureInfo = cultureInfo.ToString();
            await this.SaveAsync();
        }
    }

    /// <summary>
    /// This will be the default system language.
    /// </summary>
    public string DefaultSystemLanguage
    {
        get => this.GetStoreSetting(SupportedLanguages.EnglishUnitedStates.ToString());
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// Defaults to the built-in gift card provider.
    /// </summary>
    public GiftCardProviders GiftCardProvider
    {
        get => this.GetStoreSetting(GiftCardProviders.DalleRio);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// Whether services related with reminders current time should be enabled.
    /// It will be enabled when employee logged in the backoffice and disabled when de-active/logged out.
    /// </summary>
    public bool EnableReminderServicesTimeAdjustment
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// Will check the ServiceTimeScreenLastSeenDate to see when to adjust the service time back to the current time after last tis was refresh
    /// </summary>
    public int InactiveMinutes
    {
        // Defaults to 20 minutes.
        get => this.GetStoreSetting(20);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    ///  This will set when the last time did refresh backoffice order screen.
    /// </summary>
    public DateTime ServiceTimeScreenLastSeenDate
    {
        // With nothing stored, the current UTC time is returned, so an unset value always looks
        // freshly seen.
        get => this.GetStoreSetting(DateTime.UtcNow);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    ///  This will enable exact logging of courier location
    /// </summary>
    public bool LogCourierLocationUpdates
    {
        get => this.GetStoreSetting(false);
        set => this.SetStoreSetting(value);
    }
}
