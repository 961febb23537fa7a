/*
 * Exposes the protected ToggleProviderSelection of AddSMSRuleSettingBase through a small subclass.
 * The test checks that toggling a provider twice first adds it to the rule's providers and then
 * removes it, with ProviderButtonDisabled following the selection.
 */
using DalleRio.ProviderConnector.Domain.Models.Harmony;
using DalleRio.Web.Components.Store.Setting.Sms.AddSMSRuleSettingModal;
using DalleRio.Web.Domain.Models.Sms;

namespace DalleRio.Tests.WebComponents;

public class AddSMSRuleSettingTests
{
    /// <summary>
    /// The subclass exists only to reach the protected toggle.
    /// </summary>
    private class RuleSetting : AddSMSRuleSettingBase
    {
        public void Toggle(Provider provider) => ToggleProviderSelection(provider);
    }

    [Fact]
    public void TogglingAProviderPutsItInTheRuleAndTogglingAgainTakesItOut()
    {
        var setting = new RuleSetting { SmsRule = new SmsRule { Name = "Ready" } };
        var provider = new Provider { ClientIdentifier = 4, ProviderName = "Thuisbezorgd" };

        setting.Toggle(provider);
        // A selected provider reports its button as enabled.
        Assert.False(setting.ProviderButtonDisabled(provider));
        Assert.Equal("Thuisbezorgd", Assert.Single(setting.SmsRule.Providers).ProviderName);

        setting.Toggle(provider);
        Assert.True(setting.ProviderButtonDisabled(provider));
        Assert.Empty(setting.SmsRule.Providers);
    }
}
