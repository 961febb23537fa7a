/*
 * Settings group for the "website-details" prefix; it declares no properties, only the prefix and
 * the settings manager handed to its base.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Settings.Store;

[Binding(typeof(IWebsiteDetailsSettings))]
public class WebsiteDetailsSettings : SettingsBase, IWebsiteDetailsSettings
{
    public override string Prefix => "website-details";

    public WebsiteDetailsSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }
}
