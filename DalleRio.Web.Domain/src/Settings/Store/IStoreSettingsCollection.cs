/*
 * A single get-only entry point to every store-level settings object, from address, order and
 * printer settings through payment, kitchen-screen, customer-screen and third-party integration
 * settings. Callers read a settings object here and change its values through that object's own
 * setters, because the collection offers no way to replace one.
 */
using DalleRio.Web.Domain.Settings.Apicbase;
using DalleRio.Web.Domain.Settings.Prinora;

namespace DalleRio.Web.Domain.Settings.Store;

public interface IStoreSettingsCollection
{
    IAddressDetailsSettings AddressDetailsSettings { get; }
    IButtonSizesSettings ButtonSizesSettings { get; }
    IRestaurantDetailsSettings RestaurantDetailsSettings { get; }
    IWebsiteDetailsSettings WebsiteDetailsSettings { get; }
    IStoreIdentitySettings StoreIdentitySettings { get; }
    IStoreOrderSettings StoreOrderSettings { get; }
    IStorePrinterAutomationSettings StorePrinterAutomationSettings { get; }
    IStoreSettings StoreSettings { get; }
    IVoIPSettings VoIPSettings { get; }
    IClockInClockOutSettings ClockInClockOutSettings { get; }
    IDiscountSettings DiscountSettings { get; }
    IIntegrationSettings IntegrationSettings { get; }
    IThirdPartyIntegrationsSettings ThirdPartyIntegrationsSettings { get; }
    IDayClosureSettings DayClosureSettings { get; }
    IVehicleManagementSettings VehicleManagementSettings { get; }
    ISmsManagementSettings SmsManagementSettings { get; }
    IKPISettings KPISettings { get; }
    IAudienceTargetingSettings AudienceTargetingSettings { get; }
    IKitchenScreenSettings KitchenScreenSettings { get; }
    ICustomerScreenDisplaySettings CustomerScreenDisplaySettings { get; }
    ICustomerWaitingScreenSettings CustomerWaitingScreenSettings { get; }
    IMultiSafePaySettings MultiSafePaySettings { get; }
    IPiggySettings PiggySettings { get; }
    IWisteriaSettings WisteriaSettings { get; }
    /// <summary>
    /// The IL1ndaSettings interface comes from the Prinora settings namespace imported above and is
    /// exposed here under the name PrinoraSettings.
    /// </summary>
    IL1ndaSettings PrinoraSettings { get; }
    IIDealSettings IDealSettings { get; }
    IConneqtechSettings ConneqtechSettings { get; }
    IApicbaseSettings ApicbaseSettings { get; }
}
