/*
 * Draws one wizard navigation button from its MudWizardStepButtonConfiguration. The button is
 * disabled while loading or when configured as disabled. Its content is a spinner while loading,
 * otherwise the configured Text, and DefaultText when that Text is null or empty.
 */
using DalleRio.Application.Client.Mud.Wizard;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Wizard;

public class MudWizardButton : MudWizardButtonBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MudButton>(0);
        __builder.AddAttribute(1, "Color", Configuration.Color);
        __builder.AddAttribute(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
        // Loading also disables the button, so it cannot be clicked while the spinner shows.
        __builder.AddAttribute(3, "Disabled", Configuration.IsLoading || Configuration.Disabled);
        __builder.AddAttribute(4, "FullWidth", Configuration.FullWidth);
        __builder.AddAttribute(5, "Variant", Configuration.Variant);
        __builder.AddAttribute(6, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder2)
        {
            if (Configuration.IsLoading)
            {
                __builder2.OpenComponent<MudProgressCircular>(7);
                __builder2.AddAttribute(8, "Color", Configuration.Color);
                __builder2.AddAttribute(9, "Size", Size.Large);
                __builder2.AddAttribute(10, "Indeterminate", true);
                __builder2.CloseComponent();
            }
            else if (Configuration.Text.IsNotNullOrEmpty())
            {
                __builder2.AddContent(11, Configuration.Text);
            }
            else
            {
                __builder2.AddContent(12, DefaultText);
            }
        });
        __builder.CloseComponent();
    }
}
