/*
 * Settings group for the "restaurant-details" prefix; it declares no properties, only the prefix
 * and the settings manager handed to its base.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Settings.Store;

[Binding(typeof(IRestaurantDetailsSettings))]
public class RestaurantDetailsSettings : SettingsBase, IRestaurantDetailsSettings
{
    public override string Prefix => "restaurant-details";

    public RestaurantDetailsSettings(ISettingsManager settingsManager) : base(settingsManager)
    {

    }
}
