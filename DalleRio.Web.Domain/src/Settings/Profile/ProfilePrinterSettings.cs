/*
 * Keeps the profile's chosen customer printer id under the "printers" prefix, read through
 * GetProfileSetting with null as the default, so callers must handle an unset id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Settings.Profile;

[Binding(typeof(IProfilePrinterSettings))]
public class ProfilePrinterSettings : SettingsBase, IProfilePrinterSettings
{
    public override string Prefix => "printers";

    public ProfilePrinterSettings(ISettingsManager settingsManager) : base(settingsManager)
    {

    }

    public Guid? SelectedCustomerPrinterId
    {
        get => this.GetProfileSetting<Guid?>(null);
        set => this.SetProfileSetting(value);
    }
}
