using DalleRio.Web.Components.Services.ProfileSettingsService.Models;

namespace DalleRio.Tests.WebComponents;

public class ProfileSettingsTests
{
    /// <summary>
    /// A profile loaded without a customer printer is saved once the user picks one.
    /// </summary>
    [Fact]
    public void PickingAPrinterForAProfileLoadedWithoutOneMarksItForSaving()
    {
        var profile = new ProfileSettings { ProfileName = "Counter", SelectedCustomerPrinterId = null };

        profile.SelectedCustomerPrinterId = Guid.NewGuid();

        Assert.Equal(ProfileSettingState.Modified, profile.State);
    }
}
