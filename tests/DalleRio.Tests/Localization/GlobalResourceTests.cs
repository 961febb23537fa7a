/*
 * Checks that the generated property on Global and an IStringLocalizer<Global> from a service
 * container both give the English text for a key.
 */
using DalleRio.Application.Localization.LanguageResources;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace DalleRio.Tests.Localization;

public class GlobalResourceTests
{
    [Fact]
    public void GlobalAndStringLocalizerReadTheKeysText()
    {
        var services = new ServiceCollection().AddLogging().AddLocalization().BuildServiceProvider();
        var localizer = services.GetRequiredService<IStringLocalizer<Global>>();

        Assert.Equal("Acceptable instore time", Global.DalleRio_Portal_Components_Settings_OrganisationSettings_OrganisationPerformance_KPISettings_AcceptableInstoreTime);
        var text = localizer["DalleRio.Web.Client.Common.StartDate"];
        // ResourceNotFound is false, so the text comes from the resources and is not the key
        // echoed back.
        Assert.False(text.ResourceNotFound);
        Assert.Equal("Start date", text.Value);
    }
}
