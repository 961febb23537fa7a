/*
 * Builds a MudWizard whose first step is a form step and whose second is a plain step. It checks
 * that the last button leaves the first step only after that step's configuration is marked valid.
 */
using Bunit;
using DalleRio.Application.Client.Components.Mud.Wizard;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Tests.ClientComponents;

public class WizardTests : ClientComponentsContext
{
    [Fact]
    public void Wizard_MovesOnOnlyFromAValidFormStep()
    {
        var first = new MudWizardStepConfiguration { Order = 1, Title = "Credentials", IsActive = true, IsThatFormStep = true };
        var second = new MudWizardStepConfiguration { Order = 2, Title = "Done" };
        var cut = Render<MudWizard>(p => p.Add(w => w.ChildContent, (RenderFragment)(builder =>
        {
            builder.OpenComponent<MudWizardStep>(0);
            builder.AddAttribute(1, "StepConfiguration", first);
            builder.CloseComponent();
            builder.OpenComponent<MudWizardStep>(2);
            builder.AddAttribute(3, "StepConfiguration", second);
            builder.CloseComponent();
        })));

        // The step is still invalid here, so the click must leave the Credentials step showing.
        cut.FindAll("button").Last().Click();
        Assert.Contains("Credentials", cut.Markup);

        first.IsValid = true;
        cut.FindAll("button").Last().Click();
        // The move can render after the click returns, so the check is retried until it passes or
        // times out.
        cut.WaitForAssertion(() => Assert.Contains("Done", cut.Markup));
        Assert.DoesNotContain("Credentials", cut.Markup);
    }
}
