/*
 * Bundles the profile identity and printer settings so callers take one dependency instead of two;
 * it only stores the two references its constructor receives, with no checks.
 */
namespace DalleRio.Web.Domain.Settings.Profile;

[Binding(typeof(IProfileSettingsCollection))]
public class ProfileSettingsCollection : IProfileSettingsCollection
{
    public IProfileIdentitySettings ProfileIdentitySettings { get; }
    public IProfilePrinterSettings PrinterSettings { get; }

    public ProfileSettingsCollection(IProfileIdentitySettings profileIdentitySettings, IProfilePrinterSettings printerSettings)
    {
        this.ProfileIdentitySettings = profileIdentitySettings;
        PrinterSettings = printerSettings;
    }
}
