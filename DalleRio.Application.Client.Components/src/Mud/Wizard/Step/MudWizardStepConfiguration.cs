/*
 * Describes one wizard step: its labels, its Order, its state flags, an async validation hook, and
 * its Previous and Next button settings.
 */
using System;
using System.Threading.Tasks;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Wizard.Step;

public class MudWizardStepConfiguration
{
    public string StepName { get; set; }

    public string Title { get; set; }

    public string Description { get; set; }

    public int Order { get; set; }

    public bool IsActive { get; set; }

    public bool IsSkipped { get; set; }

    public bool IsThatFormStep { get; set; }

    public bool IsValid { get; set; }

    /// <summary>
    /// Returns Primary when the step is active or skipped, and Default only when it is neither.
    /// </summary>
    public Color NavigationColor
    {
        get
        {
            if (!IsActive)
            {
                if (!IsSkipped)
                {
                    return Color.Default;
                }
                return Color.Primary;
            }
            return Color.Primary;
        }
    }

    public Func<Task<bool>> Validate { get; set; }

    /// <summary>
    /// Each step gets its own button settings instance, so changing one step's buttons leaves the
    /// other steps unaffected.
    /// </summary>
    public MudWizardStepButtonConfiguration NextButton { get; set; } = new MudWizardStepButtonConfiguration();


    public MudWizardStepButtonConfiguration PreviousButton { get; set; } = new MudWizardStepButtonConfiguration();

}
