/*
 * Checks that OnOffEditForm, given a cascading EditContext, reports a changed input value through
 * its ValueChanged callback.
 */
using Bunit;
using DalleRio.Application.Client.Components.OnOffSwitch;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace DalleRio.Tests.ClientComponents;

public class OnOffSwitchTests : ClientComponentsContext
{
    [Fact]
    public void OnOffEditForm_PassesTheToggledValueToItsParent()
    {
        bool? passed = null;
        // The form component is rendered inside a cascading EditContext built on a plain object.
        var cut = Render<CascadingValue<EditContext>>(p => p
            .Add(c => c.Value, new EditContext(new object()))
            .AddChildContent<OnOffEditForm>(q => q.Add(o => o.Id, "open").Add(o => o.ValueChanged, value => passed = value)));

        cut.Find("input").Change(true);

        Assert.True(passed);
    }
}
