/*
 * Display and state settings for a wizard button. Variant is always Filled and FullWidth is always
 * true. Color and Disabled can be set through the constructors.
 */
using System;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Wizard.Step;

public class MudWizardStepButtonConfiguration
{
    public Variant Variant { get; } = Variant.Filled;


    public bool FullWidth { get; } = true;


    public MudWizardStepButtonConfiguration()
    {
    }

    public MudWizardStepButtonConfiguration(Color color)
    {
        Color = color;
    }

    public MudWizardStepButtonConfiguration(bool disabled)
    {
        Disabled = disabled;
    }

    public MudWizardStepButtonConfiguration(Color color, bool disabled)
    {
        Color = color;
        Disabled = disabled;
    }

    /// <summary>
    /// A null or empty Text makes the button fall back to its DefaultText.
    /// </summary>
    public string Text { get; set; }

    public bool IsLoading { get; set; } = false;


    public Color Color { get; set; }


    public bool Disabled { get; set; } = false;


    public Action OnClick { get; set; }
}
