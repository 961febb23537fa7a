/*
 * Gathers the store-level settings objects into one read-only aggregate so a consumer can reach
 * all of them through a single injected dependency. The constructor takes one instance per
 * property and assigns each unchanged; nothing is loaded, copied or validated here, so each
 * property is exactly the object the caller supplied and reflects whatever that object reads from
 * its settings manager. Some groups interact: ProfileIdentitySettings reads StoreIdentitySettings
 * to decide whether the store forces auto-logout.
 */
using AutoMapper;
using DalleRio.Web.Domain.Settings.Apicbase;
using DalleRio.Web.Domain.Settings.Prinora;

namespace DalleRio.Web.Domain.Settings.Store;

[Binding(typeof(IStoreSettingsCollection))]
public class StoreSettingsCollection : IStoreSettingsCollection
{
    public IAddressDetailsSettings AddressDetailsSettings { get; }
    /// <summary>
    /// Both of its size settings are read with 0 as the default.
    /// </summary>
    public IButtonSizesSettings ButtonSizesSettings { get; }
    public IRestaurantDetailsSettings RestaurantDetailsSettings { get; }
    public IWebsiteDetailsSettings WebsiteDetailsSettings { get; }
    /// <summary>
    /// The same store identity settings type that ProfileIdentitySettings consults; when its
    /// ForceAutoLogOutAfter is set, profile auto-logout values are overridden by its
    /// AutoLogOutAfter.
    /// </summary>
    public IStoreIdentitySettings StoreIdentitySettings { get; }
    public IStoreOrderSettings StoreOrderSettings { get; }
    /// <summary>
    /// Its setters adjust each other: switching off both kitchen receipt flags disables advanced
    /// routing, enabling advanced routing forces KitchenReceiptCopies to 1, and disabling it clears
    /// CombineKitchenReceipts.
    /// </summary>
    public IStorePrinterAutomationSettings StorePrinterAutomationSettings { get; }
    /// <summary>
    /// CurrentCultureInfo caches the resolved culture by name and falls back to nl-NL when none is
    /// selected; CurrentTimeZoneInfo falls back to Europe/Amsterdam.
    /// </summary>
    public IStoreSettings StoreSettings { get; }
    public IVoIPSettings VoIPSettings { get; }
    public IClockInClockOutSettings ClockInClockOutSettings { get; }
    public IDiscountSettings DiscountSettings { get; }
    public IIntegrationSettings IntegrationSettings { get; }
    public IThirdPartyIntegrationsSettings ThirdPartyIntegrationsSettings { get; }
    public IDayClosureSettings DayClosureSettings { get; }
    public IVehicleManagementSettings VehicleManagementSettings { get; }
    public ISmsManagementSettings SmsManagementSettings { get; }
    public IKPISettings KPISettings { get; }
    public IAudienceTargetingSettings AudienceTargetingSettings { get; }
    public IKitchenScreenSettings KitchenScreenSettings { get; }
    public ICustomerScreenDisplaySettings CustomerScreenDisplaySettings { get; }
    public ICustomerWaitingScreenSettings CustomerWaitingScreenSettings { get; }
    public IMultiSafePaySettings MultiSafePaySettings { get; }
    public IPiggySettings PiggySettings { get; }
    public IWisteriaSettings WisteriaSettings { get; }
    /// <summary>
    /// Exposed as PrinoraSettings but typed IL1ndaSettings; it is filled from the prinoraSettings
    /// constructor parameter.
    /// </summary>
    public IL1ndaSettings PrinoraSettings { get; }
    public IIDealSettings IDealSettings { get; }
    public IConneqtechSettings ConneqtechSettings { get; }
    public IApicbaseSettings ApicbaseSettings { get; }

    /// <summary>
    /// Parameter order differs from property order (piggySettings follows iDealSettings here, while
    /// PiggySettings precedes WisteriaSettings above), so the assignments below pair values by
    /// name, not position.
    /// </summary>
    public StoreSettingsCollection(IAddressDetailsSettings addressDetailsSettings,
        IButtonSizesSettings buttonSizesSettings,
        IRestaurantDetailsSettings restaurantDetailsSettings,
        IWebsiteDetailsSettings websiteDetailsSettings,
        IStoreIdentitySettings storeIdentitySettings,
        IStoreOrderSettings storeOrderSettings,
        IStorePrinterAutomationSettings storePrinterAutomationSettings,
        IStoreSettings storeSettings,
        IVoIPSettings voIPSettings,
        IClockInClockOutSettings clockInClockOutSettings,
        IDiscountSettings discountSettings,
        IIntegrationSettings integrationSettings,
        IThirdPartyIntegrationsSettings thirdPartyIntegrationsSettings,
        IDayClosureSettings dayClosureSettings,
        IVehicleManagementSettings vehicleManagementSettings,
        ISmsManagementSettings smsManagementSettings,
        IKPISettings kPISettings,
        IAudienceTargetingSettings audienceTargetingSettings,
        IKitchenScreenSettings kitchenScreenSettings,
        ICustomerScreenDisplaySettings customerScreenDisplaySettings,
        ICustomerWaitingScreenSettings customerWaitingScreenSettings,
        IMultiSafePaySettings multiSafePaySettings,
        IWisteriaSettings wisteriaSettings,
        IL1ndaSettings prinoraSettings,
        IIDealSettings iDealSettings, IPiggySettings piggySettings, IConneqtechSettings conneqtechSettings, IApicbaseSettings apicbaseSettings)
    {
        // References are stored as given without null checks, so a null argument leaves the
        // matching property null.
        AddressDetailsSettings = addressDetailsSettings;
        ButtonSizesSettings = buttonSizesSettings;
        RestaurantDetailsSettings = restaurantDetailsSettings;
        WebsiteDetailsSettings = websiteDetailsSettings;
        StoreIdentitySettings = storeIdentitySettings;
        StoreOrderSettings = storeOrderSettings;
        StorePrinterAutomationSettings = storePrinterAutomationSettings;
        StoreSettings = storeSettings;
        VoIPSettings = voIPSettings;
        ClockInClockOutSettings = clockInClockOutSettings;
        DiscountSettings = discountSettings;
        IntegrationSettings = integrationSettings;
        ThirdPartyIntegrationsSettings = thirdPartyIntegrationsSettings;
        DayClosureSettings = dayClosureSettings;
        VehicleManagementSettings = vehicleManagementSettings;
        SmsManagementSettings = smsManagementSettings;
        KPISettings = kPISettings;
        AudienceTargetingSettings = audienceTargetingSettings;
        KitchenScreenSettings = kitchenScreenSettings;
        CustomerScreenDisplaySettings = customerScreenDisplaySettings;
        CustomerWaitingScreenSettings = customerWaitingScreenSettings;
        MultiSafePaySettings = multiSafePaySettings;
        PiggySettings = piggySettings;
        WisteriaSettings = wisteriaSettings;
        PrinoraSettings = prinoraSettings;
        IDealSettings = iDealSettings;
        ConneqtechSettings = conneqtechSettings;
        ApicbaseSettings = apicbaseSettings;
    }
}
