/*
 * Settings group for the "address-details" prefix; it declares no properties, only the prefix and
 * the settings manager handed to its base.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Settings.Store;

[Binding(typeof(IAddressDetailsSettings))]
public class AddressDetailsSettings : SettingsBase, IAddressDetailsSettings
{
    public override string Prefix => "address-details";

    public AddressDetailsSettings(ISettingsManager settingsManager) : base(settingsManager)
    {

    }
}
