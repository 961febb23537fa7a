using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Mud.Wizard;

/// <summary>
/// Holds the steps that register themselves and moves between them; a step is shown while it is
/// active.
/// </summary>
public class MudWizardBase : MudComponentBase
{
    [Parameter]
    public RenderFragment ChildContent { get; set; }

    [Parameter]
    public RenderFragment MudWizardSubmitButton { get; set; }

    [Parameter]
    public bool HideNavigationBar { get; set; }

    public List<MudWizardStepConfiguration> Steps { get; } = new();

    protected List<MudWizardStepConfiguration> Navigations => Steps.OrderBy(x => x.Order).ToList();

    /// <summary>
    /// Before any step has registered, a blank step stands in so the buttons can render.
    /// </summary>
    public MudWizardStepConfiguration CurrentStep => Steps.FirstOrDefault(x => x.IsActive) ?? Navigations.FirstOrDefault() ?? new MudWizardStepConfiguration();

    protected int OrderOfLastStep => Steps.Count == 0 ? 0 : Steps.Max(x => x.Order);

    protected override void OnAfterRender(bool firstRender)
    {
        // Steps register while the wizard renders for the first time, so it renders once more.
        if (firstRender)
        {
            StateHasChanged();
        }
    }

    /// <summary>
    /// Runs the pressed button's own action, then moves to the step of that order, skipping skipped
    /// steps. Moving on needs the current step to pass its Validate and, for a form step, to be
    /// valid.
    /// </summary>
    public async Task NavigateStep(int order)
    {
        var currentStep = CurrentStep;
        bool forward = order > currentStep.Order;

        (forward ? currentStep.NextButton : currentStep.PreviousButton)?.OnClick?.Invoke();

        if (forward)
        {
            if (currentStep.Validate != null && !await currentStep.Validate())
            {
                await StateHasChangedAsync();
                return;
            }

            if (currentStep.IsThatFormStep && !currentStep.IsValid)
            {
                await StateHasChangedAsync();
                return;
            }
        }

        var targetStep = Steps.FirstOrDefault(x => x.Order == order);
        while (targetStep != null && targetStep.IsSkipped)
        {
            order += forward ? 1 : -1;
            targetStep = Steps.FirstOrDefault(x => x.Order == order);
        }

        if (targetStep != null)
        {
            currentStep.IsActive = false;
            targetStep.IsActive = true;
        }

        await StateHasChangedAsync();
    }
}
