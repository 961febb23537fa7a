/*
 * Groups a profile's identity and printer settings behind get-only members.
 */
namespace DalleRio.Web.Domain.Settings.Profile;

public interface IProfileSettingsCollection
{
    IProfileIdentitySettings ProfileIdentitySettings { get; }
    IProfilePrinterSettings PrinterSettings { get; }
}
